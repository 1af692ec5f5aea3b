/*
 * Describes the XOORDDATLOG table, which stores a DEBNR with an ORGORDDAT and a NEWORDDAT date,
 * along with a CREATIE timestamp and a USERID.
 */
namespace ZenviLio
{
	public class XOORDDATLOG : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldString DEBNR;
		public Pelvirel.Data.Meta.FieldDate ORGORDDAT;
		public Pelvirel.Data.Meta.FieldDate NEWORDDAT;
		public Pelvirel.Data.Meta.FieldDateTime CREATIE;
		public Pelvirel.Data.Meta.FieldString USERID;
		public Pelvirel.Data.Meta.IndexBTree _DEBNR;

		public XOORDDATLOG()
		{
			Name = "XOORDDATLOG";
			SetExportDebug(true);
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", length: 6);
			ORGORDDAT = Date("ORGORDDAT");
			NEWORDDAT = Date("NEWORDDAT");
			CREATIE = DateTime("CREATIE");
			USERID = String("USERID", length: 8);
		}

		public override void InitIndexes()
		{
			// DEBNR is the only indexed column, and the table gives no primary key override.
			_DEBNR = Index("DEBNR", Pelvirel.Data.Meta.Direction.Ascending, false).@_(DEBNR);
		}
	}
}
