/*
 * Declares CRPOSTLINK, which links two CRPOSTID values, with one index led by each column so a
 * link can be found from either end.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CRPOSTLINK : Pelvirel.Data.Meta.Table
	{
		public FieldLong CRPOSTID1;
		public FieldLong CRPOSTID2;

		public IndexBTree _CRPOSTID1;
		public IndexBTree _CRPOSTID2;

		public CRPOSTLINK()
		{
			this.Name = "CRPOSTLINK";
		}

		public override void InitFields()
		{
			CRPOSTID1 = Long("CRPOSTID1", null, null, ai:false);
			CRPOSTID2 = Long("CRPOSTID2", null, null, ai:false);
		}

		public override void InitIndexes()
		{
			// Each index ends with the other column. For a given CRPOSTID1 the linked CRPOSTID2
			// values come out in ascending order, and _CRPOSTID2 gives the mirror view.
			_CRPOSTID1 = Index("CRPOSTID1", Direction.Asc, false).@_(CRPOSTID1, Direction.Asc).@_(CRPOSTID2, Direction.Asc);
			_CRPOSTID2 = Index("CRPOSTID2", Direction.Asc, false).@_(CRPOSTID2, Direction.Asc).@_(CRPOSTID1, Direction.Asc);
		}
	}
}
