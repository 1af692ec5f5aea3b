/*
 * Declares three table schemas on the Pelvirel data framework: order cost and discount lines, a
 * step-by-step price log, and customer barcodes stored per numeric barcode. Each class sets its
 * table name in the constructor, creates its field objects in InitFields and builds indexes from
 * those field objects in InitIndexes. ORDERKK also declares a primary key and two to-one
 * relations, which use the same field objects. The fields stay null until InitFields assigns them,
 * so InitFields has to run before the relation, key and index methods or those would receive null
 * fields.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
	/// <summary>
	/// One row per cost or discount line on an order, keyed by KKID, with a wide set of price, VAT,
	/// packaging and handling settings per line.
	/// </summary>
	public class ORDERKK : Table<ORDERKK>
	{
		/// <summary>
		/// Filled in InitRelations and resolves a row's KORTINGSCODEID against KortingsCodes.
		/// </summary>
		public Relation KortingsCode;
		/// <summary>
		/// Filled in InitRelations and resolves a row through the AFDELING and BERCOD pair against
		/// BERFACT.
		/// </summary>
		public Relation BerFact;
		public FieldString DEBNR;
		public FieldString ORDNR;
		public FieldString AFDELING;
		public FieldString BERCOD;
		public FieldString BERTXT;
		public FieldDouble BERSOM;
		public FieldDouble BERPERC;
		public FieldString BERKSTIEK;
		public FieldShort BTWCOD;
		public FieldString VALCOD;
		public FieldLong FACTIDENT;
		public FieldBoolean VARBTW;
		public FieldBoolean BERCBS;
		public FieldInteger STAFFELKEY;
		public FieldInteger LEVTOTAAL;
		public FieldDouble PART2PRIJS;
		public FieldDouble PRINTOVER;
		public FieldDouble IPRINTBEDR;
		public FieldDouble PRINTBEDR;
		public FieldDouble PRIJSSTEEL;
		public FieldDouble PRIJSKOLLI;
		public FieldDouble KOAPRIJS;
		public FieldLong KKID;
		public FieldString BERTXT_D;
		public FieldString BERTXT_E;
		public FieldString BERTXT_F;
		public FieldString BERTXT_G;
		public FieldString BERTXT_H;
		public FieldString BERTXT_I;
		public FieldString BERTXT_J;
		public FieldString BERTXT_K;
		public FieldString BERTXT_L;
		public FieldDouble AANBRPRIJS;
		public FieldDouble AANBRPART;
		public FieldDouble BERINKOOP;
		public FieldDouble REGELPRIJS;
		public FieldDouble KOLLIPRIJS;
		public FieldShort BTWCODLF;
		public FieldBoolean OVERINKOOP;
		public FieldBoolean FCTBEZORG;
		public FieldShort FACTBEZORG;
		public FieldShort KOSTENKEY;
		public FieldString FUSTCOD;
		public FieldInteger FUSTSTAFVK;
		public FieldInteger FUSTSTAFIK;
		public FieldDouble PART1PRIJS;
		public FieldDouble PRINTINKB;
		public FieldInteger PRINTAANT;
		public FieldBoolean VERPLICHT;
		public FieldBoolean VIAWEB;
		public FieldShort GROEPCOD;
		public FieldBoolean NOIVPRIAAB;
		public FieldDouble PRIJSKAR;
		public FieldDouble KVVREGPRS;
		public FieldBoolean STAFVERZ;
		public FieldBoolean VERKNOCALC;
		public FieldDouble NOVERKBEDR;
		public FieldBoolean AparteFactuurAangemaakt;
		public FieldInteger BEREKENINGSWIJZE;
		public FieldInteger DATUMVERKPRIJSSTAFFEL;
		public FieldInteger KORTINGSCODEID;
		/// <summary>
		/// Has the same name as the id field of OrderKKLog, whose index starts with that field, so
		/// log rows for a value can be found by a prefix seek there.
		/// </summary>
		public FieldLong OrderKKLogID;
		public FieldDouble DieselOpslag;
		public FieldBoolean HandelingenOptellen;
		public FieldDouble PrijsPerFust;
		public FieldInteger TransactiekostenStaffelKey;
		public FieldDouble BerekeningPercentageToepassen;
		public FieldLong SubKostenKortingID;
		public FieldLong KostenKortingIDOorspronkelijk;
		public FieldBoolean FactVerplaatsenSkip;
		public FieldDate FustOrderregelRegDat;
		public FieldDateTime Creatie;
		public FieldDouble DLEVTOTAAL;
		public FieldBoolean TransporteurBasisDieselToeslagPercToepassen;
		public FieldDouble PrijsPerSubDeb;
		public FieldBoolean ChargeVolumetricCosts;
		public FieldBoolean MoveToColDeb;
		public FieldInteger SubKostenKortingBerekeningType;
		public FieldBoolean NietVerwijderenBijLegeFactuur;
		public FieldInteger HandlingRegelOptellenType;
		public FieldInteger HandlingOptellenPrijsBepaling;
		public FieldInteger ManualHandlingStelen;
		public FieldInteger HandlingOptellenStuksBepaling;
		public FieldBoolean PrefixOrdersWithoutHandlingOptellen;
		public FieldInteger PrefixBerekeningType;

		/// <summary>
		/// Composite lookup index built in InitIndexes from customer number, order number,
		/// department and code.
		/// </summary>
		public IndexBTree _DEBNR;
		public IndexBTree _KKID;

		public ORDERKK()
		{
			Name = "ORDERKK";
		}

		/// <summary>
		/// Returns only KKID, so the primary key is a single column that has to be unique per row.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { KKID};
		}

		/// <summary>
		/// Source and target key lists are matched by position, so the order of the fields passed
		/// to WithSourceKeys has to match the order of the selectors given to WithTargetKeys.
		/// </summary>
		public override void InitRelations()
		{
			// The source is an Integer field and the target is selected as Id, so both sides need
			// compatible types for the match to succeed.
			KortingsCode = RelationToOne<KortingsCodes>("KortingsCode", null)
				.WithSourceKeys(KORTINGSCODEID)
				.WithTargetKeys(t => t.Id);
			
			// Both parts of the pair are needed. Matching on BERCOD alone could hit rows of
			// another department.
			BerFact = RelationToOne<BERFACT>("BerFact", null)
				.WithSourceKeys(AFDELING, BERCOD)
				.WithTargetKeys(r => r.AFDELING, r => r.BERCOD);
		}

		/// <summary>
		/// The string lengths given here bound the values. The index padding below uses the same
		/// width 6 as DEBNR and BERCOD, so a change to either length has to be mirrored in
		/// InitIndexes.
		/// </summary>
		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6, usage: "Hoortkurs");
			ORDNR = String("ORDNR", 10);
			AFDELING = String("AFDELING", 1);
			BERCOD = String("BERCOD", 6);
			BERTXT = String("BERTXT", 50);
			BERSOM = Double("BERSOM", 2, usage: "pin=std");
			BERPERC = Double("BERPERC", 3, usage: "pin=std2");
			BERKSTIEK = String("BERKSTIEK", 1, usage: "Aankunnen op Kostenstuk");
			BTWCOD = Short("BTWCOD");
			VALCOD = String("VALCOD", 6);
			FACTIDENT = Long("FACTIDENT");
			VARBTW = Boolean("VARBTW");
			BERCBS = Boolean("BERCBS");
			STAFFELKEY = Integer("STAFFELKEY");
			LEVTOTAAL = Integer("LEVTOTAAL");
			PART2PRIJS = Double("PART2PRIJS", 2);
			PRINTOVER = Double("PRINTOVER", 2);
			IPRINTBEDR = Double("IPRINTBEDR", 0);
			PRINTBEDR = Double("PRINTBEDR", 2);
			PRIJSSTEEL = Double("PRIJSSTEEL", 2);
			PRIJSKOLLI = Double("PRIJSKOLLI", 0);
			KOAPRIJS = Double("KOAPRIJS", 0);
			KKID = Long("KKID");
			BERTXT_D = String("BERTXT_D", 50);
			BERTXT_E = String("BERTXT_E", 50);
			BERTXT_F = String("BERTXT_F", 50);
			BERTXT_G = String("BERTXT_G", 50);
			BERTXT_H = String("BERTXT_H", 50);
			BERTXT_I = String("BERTXT_I", 50);
			BERTXT_J = String("BERTXT_J", 50);
			BERTXT_K = String("BERTXT_K", 50);
			BERTXT_L = String("BERTXT_L", 50);
			AANBRPRIJS = Double("AANBRPRIJS", 2, usage: "Prijs excl. aanbreken & tappen");
			AANBRPART = Double("AANBRPART", 2, usage: "aanbreekprijs excl. aanbreken en tappen");
			BERINKOOP = Double("BERINKOOP", 2);
			REGELPRIJS = Double("REGELPRIJS", 2);
			KOLLIPRIJS = Double("KOLLIPRIJS", 2);
			BTWCODLF = Short("BTWCODLF");
			OVERINKOOP = Boolean("OVERINKOOP", usage: "Overname via inkoopmodule");
			FCTBEZORG = Boolean("FCTBEZORG", usage: "Niet laden bij transactie");
			FACTBEZORG = Short("FACTBEZORG", usage: "Kostensoort bezorgkosten");
			KOSTENKEY = Short("KOSTENKEY", usage: "Kostensoort");
			FUSTCOD = String("FUSTCOD", 6, "prn=DEBVFUST", "Code retourverpakking");
			FUSTSTAFVK = Integer("FUSTSTAFVK");
			FUSTSTAFIK = Integer("FUSTSTAFIK");
			PART1PRIJS = Double("PART1PRIJS", 2);
			PRINTINKB = Double("PRINTINKB", 2);
			PRINTAANT = Integer("PRINTAANT");
			VERPLICHT = Boolean("VERPLICHT", true, "DECODED=N|J");
			VIAWEB = Boolean("VIAWEB", true, "DECODED=N|J, Tijdens Transactie Web-site spelen");
			GROEPCOD = Short("GROEPCOD");
			NOIVPRIAAB = Boolean("NOIVPRIAAB");
			PRIJSKAR = Double("PRIJSKAR", 2);
			KVVREGPRS = Double("KVVREGPRS", 2);
			STAFVERZ = Boolean("STAFVERZ"); 
			VERKNOCALC = Boolean("VERKNOCALC", usage: "Verdeel korting over regels");
			NOVERKBEDR = Double("NOVERKBEDR", 2);
			AparteFactuurAangemaakt = Boolean("AparteFactuurAangemaakt", usage: "Er is een aparte factuur aangemaakt");
			BEREKENINGSWIJZE = Integer("BEREKENINGSWIJZE", usage: "DECODED=0|Op Staffelniveau|1|Op Brengmomentniveau");
			DATUMVERKPRIJSSTAFFEL = Integer("DATUMVERKPRIJSSTAFFEL");
			KORTINGSCODEID = Integer("KORTINGSCODEID", usage: "POINTER=KORTINGSCODES(ID)");
			OrderKKLogID = Long("OrderKKLogID");
			DieselOpslag = Double("DieselOpslag", 2, usage: "verzendKostenStap1");
			HandelingenOptellen = Boolean("HandelingenOptellen");
			PrijsPerFust = Double("PrijsPerFust", 2, usage: "PRECISION=2");
			TransactiekostenStaffelKey = Integer("TransactiekostenStaffelKey");
			BerekeningPercentageToepassen = Double("BerekeningPercentageToepassen", 3);
			SubKostenKortingID = Long("SubKostenKortingID");
			KostenKortingIDOorspronkelijk = Long("KostenKortingIDOorspronkelijk");
			FactVerplaatsenSkip = Boolean("FactVerplaatsenSkip");
			FustOrderregelRegDat = Date("FustOrderregelRegDat");
			Creatie = DateTime("Creatie");
			DLEVTOTAAL = Double("DLEVTOTAAL", 2);
			TransporteurBasisDieselToeslagPercToepassen = Boolean("TransporteurBasisDieselToeslagPercToepassen");
			PrijsPerSubDeb = Double("PrijsPerSubDeb", 2);
			ChargeVolumetricCosts = Boolean("ChargeVolumetricCosts");
			MoveToColDeb = Boolean("MoveToColDeb");
			SubKostenKortingBerekeningType = Integer("SubKostenKortingBerekeningType");
			NietVerwijderenBijLegeFactuur = Boolean("NietVerwijderenBijLegeFactuur");
			HandlingRegelOptellenType = Integer("HandlingRegelOptellenType");
			HandlingOptellenPrijsBepaling = Integer("HandlingOptellenPrijsBepaling");
			ManualHandlingStelen = Integer("ManualHandlingStelen");
			HandlingOptellenStuksBepaling = Integer("HandlingOptellenStuksBepaling");
			PrefixOrdersWithoutHandlingOptellen = Boolean("PrefixOrdersWithoutHandlingOptellen");
			PrefixBerekeningType = Integer("PrefixBerekeningType");
		}		
		/// <summary>
		/// Builds the indexes from field objects and expressions, which is why it depends on
		/// InitFields having run.
		/// </summary>
		public override void InitIndexes()
		{		
			// Each code is trimmed and then left-padded to 6, so the key does not depend on stray
			// spaces. For example, " 42" trims to "42" and pads to four spaces followed by "42".
			// It then sorts before "   100" in the same way the numbers do. Rows are grouped by
			// customer, then order number, department and code.
			_DEBNR = Index("DEBNR")
				._(r => PADL(TRIM(DEBNR[r]), 6))._(ORDNR)._(AFDELING)._(r => PADL(TRIM(BERCOD[r]), 6));
			// Single-field index on the primary key column, used for direct lookups of one line.
			_KKID = Index("KKID")._(KKID);
		}
	}

	/// <summary>
	/// Holds intermediate price calculation steps. Each row records a base price, a surcharge
	/// amount and percentage, the resulting amount, the step, and its position in the sequence.
	/// </summary>
	public class OrderKKLog : Table<OrderKKLog>
	{
		public FieldLong OrderKKLogID;
		public FieldShort Prijsveld;
		public FieldShort Stap;
		public FieldDouble BasisPrijs;
		public FieldDouble OpslagBedrag;
		public FieldDouble OpslagPercentage;
		public FieldDouble EindBedrag;
		public FieldInteger Volgorde;
		public FieldDateTime Created;
		public FieldInteger LGKosttype;
		/// <summary>
		/// Keyed on id, then price field, then Volgorde, so the steps of one price field read back
		/// in sequence order.
		/// </summary>
		public IndexBTree _OrderKKLog;
		public OrderKKLog()
		{
			Name = "OrderKKLog";
		}
		public override void InitFields()
		{
			OrderKKLogID = Long("OrderKKLogID");
			Prijsveld = Short("Prijsveld");
			Stap = Short("Stap");
			BasisPrijs = Double("BasisPrijs", 2);
			OpslagBedrag = Double("OpslagBedrag", 2);
			OpslagPercentage = Double("OpslagPercentage", 2);
			EindBedrag = Double("EindBedrag", 2);
			Volgorde = Integer("Volgorde");
			Created = DateTime("Created");
			LGKosttype = Integer("LGKosttype");
		}
		public override void InitIndexes()
		{
			// Volgorde comes last, so rows that share an id and price field are sorted by it. Two
			// rows with the same three values are not told apart by this key.
			_OrderKKLog = Index("OrderKKLog")._(OrderKKLogID)._(Prijsveld)._(Volgorde);
		}
	}

	/// <summary>
	/// Links a numeric barcode to a customer-supplied barcode string of up to 30 characters. It
	/// derives from the non-generic Table, unlike the two classes above.
	/// </summary>
	public class ORDERKLANTBARCODE : Table
	{
		public FieldLong BARCODE;
		public FieldString KLANTBARCODE;
		public FieldDateTime CREATIE;
		public FieldLong EXBARCODE;
		public FieldDateTime Modify;

		public IndexBTree _BARCODE;

		public ORDERKLANTBARCODE() {
			Name = "ORDERKLANTBARCODE";
		}
		public override void InitFields() {
			BARCODE = Long("BARCODE");
			KLANTBARCODE = String("KLANTBARCODE", 30);
			// Unlike Modify, this field is created with an extra argument of
			// System.DateTime.MinValue.
			CREATIE = DateTime("CREATIE", System.DateTime.MinValue);
			EXBARCODE = Long("EXBARCODE");
			Modify = DateTime("Modify");
		}
		public override void InitIndexes() {
			// The index has only BARCODE, so lookups go by the numeric barcode and not by
			// KLANTBARCODE or EXBARCODE.
			_BARCODE = Index("BARCODE")._(BARCODE);
		}
	}

}
