/*
 * Describes the BESTDEB table of DEBNR, BARCODE, PRIJS, PRNLAYCOD and POSITIE values per PARTIJNR,
 * indexed by PARTIJNR plus a normalised DEBNR.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using static Pelvirel.Data.Meta.Table;

namespace ZenviLio
{
	public class BESTDEB : Table
	{
		public FieldString DEBNR;
		public FieldString BARCODE;
		public FieldDouble PRIJS;
		public FieldString PRNLAYCOD;
		public FieldShort POSITIE;
		public FieldLong PARTIJNR;
		public IndexBTree _PARTIJNR;
		public BESTDEB()
		{
			Name = "BESTDEB";
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6);
			BARCODE = String("BARCODE", 25);
			PRIJS = Double("PRIJS", 2);
			PRNLAYCOD = String("PRNLAYCOD", 16);
			POSITIE = Short("POSITIE");
			PARTIJNR = Long("PARTIJNR");
		}
		public override void InitIndexes()
		{
			// The second key part is computed per row r: TRIM on DEBNR, then PADL to 6, the column
			// width. Values differing only in surrounding spaces, such as " 42" and "42 ", trim to
			// "42" and so yield the same key.
			_PARTIJNR = Index("PARTIJNR").@_(PARTIJNR).@_(r => PADL(TRIM(DEBNR[r]),6));
		}
	}
}
