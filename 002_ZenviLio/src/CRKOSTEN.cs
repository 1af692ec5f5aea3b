/*
 * Declares the CRKOSTEN table, whose rows carry a CRPOSTID, a KOSTCODE, a KOSTVALUE, a memo and a
 * BTWCODE. The CRPOSTID and KOSTCODE pair is indexed in both column orders.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class CRKOSTEN : Pelvirel.Data.Meta.Table
	{
		public FieldLong CRPOSTID;
		public FieldString KOSTCODE;
		public FieldDouble KOSTVALUE;
		public FieldMemo OPMERKING;
		public FieldShort BTWCODE;

		public IndexBTree _CRPOSTID;
		public IndexBTree _KOSTCODE;

		public CRKOSTEN()
		{
			this.Name = "CRKOSTEN";
		}

		public override void InitFields()
		{
			CRPOSTID = Long("CRPOSTID", null, null, ai:false);
			KOSTCODE = String("KOSTCODE", 10, null);
			KOSTVALUE = Double("KOSTVALUE", 2, null);
			OPMERKING = Memo("OPMERKING", null);
			BTWCODE = Short("BTWCODE", null);
		}

		public override void InitIndexes()
		{
			// Either column can lead a lookup. _CRPOSTID keeps all KOSTCODE rows of one CRPOSTID
			// together, and _KOSTCODE keeps all CRPOSTID rows of one code together.
			_CRPOSTID = Index("CRPOSTID", Direction.Asc, false).@_(CRPOSTID, Direction.Asc).@_(KOSTCODE, Direction.Asc);
			_KOSTCODE = Index("KOSTCODE", Direction.Asc, false).@_(KOSTCODE, Direction.Asc).@_(CRPOSTID, Direction.Asc);
		}
	}
}
