/*
 * Describes the XFACT table, keyed by FSID alone, and a private to-many relation to the XFACTREG
 * rows that share the same FSID. XFACTREG is keyed by FSID plus IdFactuurregel, so one XFACT row
 * can match many of its rows.
 */
namespace ZenviLio
{
	public class XFACT : Pelvirel.Data.Meta.Table<XFACT>
	{
		private Pelvirel.Data.Meta.Relation Factuurregels;
		public Pelvirel.Data.Meta.FieldLong FSID;
		public Pelvirel.Data.Meta.FieldString FACTNR;
		public Pelvirel.Data.Meta.FieldDouble BEDRAG;
		public Pelvirel.Data.Meta.FieldString USERID;
		public Pelvirel.Data.Meta.FieldDateTime DATUM;
		public Pelvirel.Data.Meta.FieldDate FACTDAT;
		public Pelvirel.Data.Meta.FieldBoolean ARCHIEF;
		public Pelvirel.Data.Meta.FieldInteger FactuurType;
		public Pelvirel.Data.Meta.IndexBTree _FSID;
		public Pelvirel.Data.Meta.IndexBTree _FACTNR;

		public XFACT()
		{
			Name = "XFACT";
		}

		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
		{
			return new Pelvirel.Data.Meta.Field[]
			{ FSID };
		}

		public override void InitFields()
		{
			// FSID is declared without auto-increment, so its value comes from outside this field.
			// The same holds for FSID in XFACTREG, which is the column the relation joins on.
			FSID = Long("FSID", autoIncrement: false);
			FACTNR = String("FACTNR", length: 20);
			// BEDRAG is a double kept to 2 decimals.
			BEDRAG = Double("BEDRAG", decimals: 2);
			USERID = String("USERID", length: 8);
			DATUM = DateTime("DATUM");
			FACTDAT = Date("FACTDAT");
			ARCHIEF = Boolean("ARCHIEF");
			FactuurType = Integer("FactuurType");
		}

		public override void InitIndexes()
		{
			_FSID = Index("FSID", Pelvirel.Data.Meta.Direction.Ascending, false).@_(FSID);
			_FACTNR = Index("FACTNR", Pelvirel.Data.Meta.Direction.Ascending, false).@_(FACTNR);
		}

		public override void InitRelations()
		{
			Factuurregels = RelationToMany<ZenviLio.XFACTREG>()
				.WithSourceKeys(FSID)
				.WithTargetKeys(p => p.FSID)
			;
		}
	}
}
