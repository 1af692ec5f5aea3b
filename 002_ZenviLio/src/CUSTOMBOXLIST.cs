/*
 * Declares CUSTOMBOXLIST, whose rows hold a CUSTOMBOXID with a DEBNR, CUSTOMBOXNAAM, creation
 * time, BOXCOUNT, order fields and FUSTCOD. Its CUSTOMBOXID matches CUSTOMBOXITEM's field in name
 * and type. It is indexed on CUSTOMBOXID alone and on DEBNR followed by CUSTOMBOXID.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CUSTOMBOXLIST : Pelvirel.Data.Meta.Table
	{
		public FieldString DEBNR;
		public FieldLong CUSTOMBOXID;
		public FieldString CUSTOMBOXNAAM;
		public FieldDateTime CREATIE;
		public FieldInteger BOXCOUNT;
		public FieldDate ORDDAT;
		public FieldString ORDNR;
		public FieldString FUSTCOD;

		public IndexBTree _CUSTOMBOXID;
		public IndexBTree _DEBNR;

		public CUSTOMBOXLIST()
		{
			this.Name = "CUSTOMBOXLIST";
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6, null);
			CUSTOMBOXID = Long("CUSTOMBOXID", null, null, ai:false);
			CUSTOMBOXNAAM = String("CUSTOMBOXNAAM", 30, null);
			CREATIE = DateTime("CREATIE", null);
			BOXCOUNT = Integer("BOXCOUNT", null, null);
			ORDDAT = Date("ORDDAT", null);
			ORDNR = String("ORDNR", 10, null);
			FUSTCOD = String("FUSTCOD", 6, null);
		}

		public override void InitIndexes()
		{
			_CUSTOMBOXID = Index("CUSTOMBOXID", Direction.Asc, false).@_(CUSTOMBOXID, Direction.Asc);
			// Lists the boxes of one DEBNR in ascending CUSTOMBOXID order. DEBNR is a string key,
			// so it sorts as text: "10" comes before "9".
			_DEBNR = Index("DEBNR", Direction.Asc, false).@_(DEBNR, Direction.Asc).@_(CUSTOMBOXID, Direction.Asc);
		}
	}
}
