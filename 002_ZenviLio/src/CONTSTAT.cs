/*
 * Declares the CONTSTAT table with a short CSID and a STATUS string, names CSID as its primary
 * key, and indexes CSID ascending.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CONTSTAT : Pelvirel.Data.Meta.Table<CONTSTAT>
	{
		public FieldShort CSID;
		public FieldString STATUS;

		public IndexBTree _CSID;

		public CONTSTAT()
		{
			this.Name = "CONTSTAT";
		}

		/// <summary>
		/// A new array is built on each call, reading CSID at that moment, so it returns whatever
		/// InitFields assigned.
		/// </summary>
		public override Field[] GetPrimaryKey() => new Field[] { CSID, };

		public override void InitFields()
		{
			CSID = Short("CSID", null);
			STATUS = String("STATUS", 6, null);
		}

		public override void InitIndexes()
		{
			_CSID = Index("CSID", Direction.Asc, false).@_(CSID, Direction.Asc);
		}
	}
}
