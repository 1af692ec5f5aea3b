/*
 * Declares DAGEN, which pairs a short KEY with a short WAARDE, with one index ordering rows by KEY
 * and then by WAARDE.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class DAGEN : Pelvirel.Data.Meta.Table
	{
		public FieldShort KEY;
		public FieldShort WAARDE;

		public IndexBTree _KEY;

		public DAGEN()
		{
			this.Name = "DAGEN";
		}

		public override void InitFields()
		{
			KEY = Short("KEY", null);
			WAARDE = Short("WAARDE", null);
		}

		public override void InitIndexes()
		{
			// With WAARDE as the second column, all values of one KEY sit together in ascending
			// order.
			_KEY = Index("KEY", Direction.Asc, false).@_(KEY, Direction.Asc).@_(WAARDE, Direction.Asc);
		}
	}
}
