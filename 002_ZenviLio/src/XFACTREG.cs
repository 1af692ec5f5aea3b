/*
 * Describes the XFACTREG table, whose rows are keyed by FSID plus IdFactuurregel and are reached
 * from XFACT through the FSID relation. It derives from the non-generic Table and declares no
 * relations of its own, because the link is defined on XFACT.
 */
namespace ZenviLio
{
	public class XFACTREG : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldLong FSID;
		public Pelvirel.Data.Meta.FieldShort STATUS;
		public Pelvirel.Data.Meta.FieldString ARTNR;
		public Pelvirel.Data.Meta.FieldString ARTTXT;
		public Pelvirel.Data.Meta.FieldInteger AANTAL;
		public Pelvirel.Data.Meta.FieldDouble PRIJS;
		public Pelvirel.Data.Meta.FieldLong FACTREGID;
		public Pelvirel.Data.Meta.FieldInteger INKAANT;
		public Pelvirel.Data.Meta.FieldDouble INKPRIJS;
		public Pelvirel.Data.Meta.FieldString FXNUMMER;
		public Pelvirel.Data.Meta.FieldString IdFactuurregel;
		public Pelvirel.Data.Meta.FieldString Opmerking;
		public Pelvirel.Data.Meta.FieldMemo OpmerkingMemo;
		public Pelvirel.Data.Meta.FieldString KwekerCode;
		public Pelvirel.Data.Meta.FieldInteger InhoudKolli;
		public Pelvirel.Data.Meta.IndexBTree _FSID;
		public Pelvirel.Data.Meta.IndexBTree _FXNUMMER;

		public XFACTREG()
		{
			Name = "XFACTREG";
		}

		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
		{
			return new Pelvirel.Data.Meta.Field[]
			{ FSID, IdFactuurregel };
		}

		public override void InitFields()
		{
			FSID = Long("FSID", autoIncrement: false);
			STATUS = Short("STATUS");
			ARTNR = String("ARTNR", length: 10);
			ARTTXT = String("ARTTXT", length: 50);
			AANTAL = Integer("AANTAL");
			PRIJS = Double("PRIJS", decimals: 2);
			// FACTREGID is declared without auto-increment and is not part of the key.
			FACTREGID = Long("FACTREGID", autoIncrement: false);
			INKAANT = Integer("INKAANT");
			INKPRIJS = Double("INKPRIJS", decimals: 2);
			FXNUMMER = String("FXNUMMER", length: 30);
			IdFactuurregel = String("IdFactuurregel", length: 20);
			// Opmerking holds at most 50 characters, and OpmerkingMemo is a separate Memo field.
			Opmerking = String("Opmerking", length: 50);
			OpmerkingMemo = Memo("OpmerkingMemo");
			KwekerCode = String("KwekerCode", length: 50);
			InhoudKolli = Integer("InhoudKolli");
		}

		public override void InitIndexes()
		{
			_FSID = Index("FSID", Pelvirel.Data.Meta.Direction.Ascending, false).@_(FSID);
			_FXNUMMER = Index("FXNUMMER", Pelvirel.Data.Meta.Direction.Ascending, false).@_(FXNUMMER);
		}
	}
}
