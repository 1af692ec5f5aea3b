/*
 * Declares CUSTOMBOXITEM, whose rows carry a CUSTOMBOXID together with ARTNR, PARTIJNR, order
 * number and date, PARTIJTXT, three shorts, AANTAL, DEBNR and a creation time. It has two indexes:
 * one on CUSTOMBOXID alone, and one on PARTIJNR with CUSTOMBOXID as the second column.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CUSTOMBOXITEM : Pelvirel.Data.Meta.Table
	{
		public FieldLong CUSTOMBOXID;
		public FieldString ARTNR;
		public FieldLong PARTIJNR;
		public FieldString ORDNR;
		public FieldDate ORDDAT;
		public FieldString PARTIJTXT;
		public FieldShort S1;
		public FieldShort S2;
		public FieldShort S3;
		public FieldInteger AANTAL;
		public FieldString DEBNR;
		public FieldDateTime CREATIE;

		public IndexBTree _CUSTOMBOXID;
		public IndexBTree _PARTIJNR;

		public CUSTOMBOXITEM()
		{
			this.Name = "CUSTOMBOXITEM";
		}

		public override void InitFields()
		{
			CUSTOMBOXID = Long("CUSTOMBOXID", null, null, ai:false);
			ARTNR = String("ARTNR", 10, null);
			PARTIJNR = Long("PARTIJNR", null, null, ai:false);
			ORDNR = String("ORDNR", 10, null);
			ORDDAT = Date("ORDDAT", null);
			PARTIJTXT = String("PARTIJTXT", 50, null);
			S1 = Short("S1", null);
			S2 = Short("S2", null);
			S3 = Short("S3", null);
			AANTAL = Integer("AANTAL", null, null);
			DEBNR = String("DEBNR", 6, null);
			CREATIE = DateTime("CREATIE", null);
		}

		public override void InitIndexes()
		{
			_CUSTOMBOXID = Index("CUSTOMBOXID", Direction.Asc, false).@_(CUSTOMBOXID, Direction.Asc);
			// Rows of one PARTIJNR are grouped and ordered by box id. For example, rows with
			// PARTIJNR 7 and CUSTOMBOXID 12, 3 and 9 are kept as (7,3), (7,9), (7,12).
			_PARTIJNR = Index("PARTIJNR", Direction.Asc, false).@_(PARTIJNR, Direction.Asc).@_(CUSTOMBOXID, Direction.Asc);
		}
	}
}
