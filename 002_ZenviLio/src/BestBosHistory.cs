/*
 * Describes the BestBosHistory table, which repeats the first BESTBOS columns through
 * ComponentGewicht, adds BouquetVersion and CreationDateTime, and keeps the same two to-one
 * relations to BESTEL through PARTIJNR and BPARTIJNR. As in BESTBOS, InitRelations and InitIndexes
 * read the field objects InitFields assigns, so those must exist first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class BestBosHistory : Table<BestBosHistory>
	{
		private Relation BoeketBestelPartij;

		public Relation ComponentBestelPartij;

		/// <summary>
		/// Unlike BESTBOS, Id is a plain Long column, not created through PrimaryKeyAndIndex, so
		/// its declaration gives it neither a primary-key role nor an index.
		/// </summary>
		public FieldLong Id;
		public FieldString ARTNR;
		public FieldString ARTTXT;
		public FieldShort LENGTE;
		public FieldString KLEURCOD;
		public FieldDouble INKPRIJS1;
		public FieldDouble INKPRIJS2;
		public FieldDouble AANTAL;
		public FieldLong PARTIJNR;
		public FieldLong BPARTIJNR;
		public FieldBoolean BOEKET;
		public FieldBoolean ASSORT;
		public FieldString LEVCOD;
		public FieldShort PRORDER;
		public FieldShort BOEKETTEN;
		public FieldInteger AANTALPER;
		public FieldMemo OPMERKING;
		public FieldShort S1;
		public FieldShort S2;
		public FieldInteger INHKOLLI;
		public FieldDouble ComponentGewicht;
		public FieldInteger BouquetVersion;
		public FieldDateTime CreationDateTime;
		public IndexBTree _PARTIJNR;
		public BestBosHistory()
		{
			Name = "BestBosHistory";
		}
		/// <summary>
		/// Returns whatever the base Table reports and adds nothing of its own; no field in this
		/// class is declared as a primary key.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return base.GetPrimaryKey();
		}
		public override void InitRelations()
		{
			BoeketBestelPartij = RelationToOne<BESTEL>("BoeketBestelPartij").WithSourceKeys(PARTIJNR);
			ComponentBestelPartij = RelationToOne<BESTEL>("ComponentBestelPartij").WithSourceKeys(BPARTIJNR);
		}

		public override void InitFields()
		{
			Id = Long("Id");
			ARTNR = String("ARTNR", 10);
			ARTTXT = String("ARTTXT", 50);
			LENGTE = Short("LENGTE");
			KLEURCOD = String("KLEURCOD", 6);
			INKPRIJS1 = Double("INKPRIJS1", 2);
			INKPRIJS2 = Double("INKPRIJS2", 2);
			AANTAL = Double("AANTAL", 2);
			PARTIJNR = Long("PARTIJNR");
			BPARTIJNR = Long("BPARTIJNR");
			BOEKET = Boolean("BOEKET");
			ASSORT = Boolean("ASSORT");
			LEVCOD = String("LEVCOD", 6);
			PRORDER = Short("PRORDER");
			BOEKETTEN = Short("BOEKETTEN");
			AANTALPER = Integer("AANTALPER");
			OPMERKING = Memo("OPMERKING");
			S1 = Short("S1");
			S2 = Short("S2");
			INHKOLLI = Integer("INHKOLLI");
			ComponentGewicht = Double("ComponentGewicht", 5);
			BouquetVersion = Integer("BouquetVersion");
			CreationDateTime = DateTime("CreationDateTime");
		}
		public override void InitIndexes()
		{
			// Keying on PARTIJNR then BouquetVersion groups the history rows of one batch together
			// and orders them by version within it.
			_PARTIJNR = Index("PARTIJNR").@_(PARTIJNR).@_(BouquetVersion);
		}
	}
}
