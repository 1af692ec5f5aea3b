/*
 * Describes the BESTBOS table, whose rows each carry two batch numbers, PARTIJNR and BPARTIJNR,
 * each tied to a BESTEL row by its own to-one relation. InitFields creates the column objects, and
 * both InitRelations and InitIndexes read them, so those two only work once InitFields has
 * assigned them. Rows are keyed by Id, with one secondary index on PARTIJNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class BESTBOS : Table<BESTBOS>
	{
		/// <summary>
		/// Relation from PARTIJNR to BESTEL; being private, only ComponentBestelPartij is reachable
		/// from outside the class.
		/// </summary>
		private Relation BoeketBestelPartij;

		public Relation ComponentBestelPartij;

		public FieldPrimaryKey Id;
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
		public FieldString BestCod;
		public FieldString BestSub;
		public FieldDouble KalePrijsInValuta;
		public FieldDouble InkoopPrijsVlucht;
		public FieldInteger Kolli;
		public FieldInteger InhoudBos;
		public FieldDouble KalePrijs;
		public FieldString KwaliteitsCode;
		public FieldLong TradeItemSamenstellingId;
		public IndexBTree _PARTIJNR;
		public BESTBOS()
		{
			Name = "BESTBOS";
		}
		/// <summary>
		/// Both relations target BESTEL but through different source columns, so one row can point
		/// at two different BESTEL rows, or at the same one when PARTIJNR equals BPARTIJNR.
		/// </summary>
		public override void InitRelations()
		{
			BoeketBestelPartij = RelationToOne<BESTEL>("BoeketBestelPartij").WithSourceKeys(PARTIJNR);
			ComponentBestelPartij = RelationToOne<BESTEL>("ComponentBestelPartij").WithSourceKeys(BPARTIJNR);
		}

		public override void InitFields()
		{
			// This one call makes Id both the primary key and an index, so it needs no entry in
			// InitIndexes.
			Id = PrimaryKeyAndIndex("Id");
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
			BestCod = String("BestCod", 6);
			BestSub = String("BestSub", 6);
			KalePrijsInValuta = Double("KalePrijsInValuta", 5);
			InkoopPrijsVlucht = Double("InkoopPrijsVlucht", 3);
			Kolli = Integer("Kolli");
			InhoudBos = Integer("InhoudBos");
			KalePrijs = Double("KalePrijs", 5);
			KwaliteitsCode = String("KwaliteitsCode", 6);
			TradeItemSamenstellingId = Long("TradeItemSamenstellingId");
		}
		public override void InitIndexes()
		{
			// Only PARTIJNR is indexed; lookups by BPARTIJNR, the source of ComponentBestelPartij,
			// have no index here.
			_PARTIJNR = Index("PARTIJNR").@_(PARTIJNR);
		}
	}
}
