/*
 * Describes the XOAFBOEK table, which has no primary key override, no relations and a single
 * index.
 */
namespace ZenviLio
{
	public class XOAFBOEK : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldLong BARCODE;
		public Pelvirel.Data.Meta.FieldDateTime CREATIE;
		public Pelvirel.Data.Meta.FieldString USERID;
		public Pelvirel.Data.Meta.FieldString VERKCOD;
		public Pelvirel.Data.Meta.FieldInteger AANTAL;
		public Pelvirel.Data.Meta.FieldShort AFBOEKLOC;
		public Pelvirel.Data.Meta.FieldString PAKLIJSTNR;
		public Pelvirel.Data.Meta.FieldLong LoadCarrierId;
		public Pelvirel.Data.Meta.IndexBTree _BARCODE;

		public XOAFBOEK()
		{
			Name = "XOAFBOEK";
			// Passes only true to SetExportDebug, without the extra arguments that WorkOrderGroup
			// gives.
			SetExportDebug(true);
		}

		public override void InitFields()
		{
			BARCODE = Long("BARCODE", autoIncrement: false);
			CREATIE = DateTime("CREATIE");
			USERID = String("USERID", length: 8);
			VERKCOD = String("VERKCOD", length: 6);
			AANTAL = Integer("AANTAL");
			AFBOEKLOC = Short("AFBOEKLOC");
			PAKLIJSTNR = String("PAKLIJSTNR", length: 10);
			// LoadCarrierId, like BARCODE, is a long declared without auto-increment.
			LoadCarrierId = Long("LoadCarrierId", autoIncrement: false);
		}

		public override void InitIndexes()
		{
			// The _BARCODE index covers BARCODE first and CREATIE second, so entries for one
			// BARCODE are ordered by CREATIE ascending.
			_BARCODE = Index("BARCODE", Pelvirel.Data.Meta.Direction.Ascending, false).@_(BARCODE).@_(CREATIE);
		}
	}
}
