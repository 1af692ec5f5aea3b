/*
 * Declares DAGKOP, which pairs a short KEY with an OMSCHRIJVING string and is indexed on KEY
 * alone.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class DAGKOP : Pelvirel.Data.Meta.Table
	{
		public FieldShort KEY;
		public FieldString OMSCHRIJVING;

		public IndexBTree _KEY;

		public DAGKOP()
		{
			this.Name = "DAGKOP";
		}

		public override void InitFields()
		{
			KEY = Short("KEY", null);
			OMSCHRIJVING = String("OMSCHRIJVING", 50, null);
		}

		public override void InitIndexes()
		{
			// Unlike DAGEN's KEY index, this one has no second column, so the index gives rows
			// with equal KEY no further ordering.
			_KEY = Index("KEY", Direction.Asc, false).@_(KEY, Direction.Asc);
		}
	}
}
