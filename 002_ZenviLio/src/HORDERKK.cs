/*
 * Defines the HORDERKK table layout: one typed field object per column plus a two-column index.
 * The constructor names the table and sets an export filter. The InitFields and InitIndexes
 * overrides then fill in the field and index objects. The index is built from fields assigned in
 * InitFields, so those fields must already exist when it is built.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class HORDERKK : Table<HORDERKK>
{
	public FieldString DEBNR;

	public FieldString ORDNR;

	public FieldString FACTNR;

	public FieldString AFDELING;

	public FieldString BERCOD;

	public FieldString BERTXT;

	public FieldDouble BERSOM;

	public FieldDouble BERPERC;

	public FieldString BERKSTIEK;

	public FieldShort BTWCOD;

	public FieldString VALCOD;

	public FieldDouble KOERS;

	public FieldDouble IPRINTBEDR;

	public FieldDouble PRINTBEDR;

	public FieldDouble PRINTOVER;

	public FieldDouble BERINKOOP;

	public FieldInteger LEVTOTAAL;

	public FieldDouble PART2PRIJS;

	public FieldShort KOSTENKEY;

	public FieldString FUSTCOD;

	public FieldInteger FUSTSTAFVK;

	public FieldInteger FUSTSTAFIK;

	public FieldDouble PART1PRIJS;

	public FieldDouble PRINTINKB;

	public FieldInteger PRINTAANT;

	public FieldBoolean VERKNOCALC;

	public FieldDouble NOVERKBEDR;

	public FieldLong OrderKKLogID;

	public FieldDouble DieselOpslag;

	public FieldBoolean HandelingenOptellen;

	public FieldDouble PrijsPerFust;

	public FieldInteger KORTINGSCODEID;

	public FieldDouble BerekeningPercentageToepassen;

	public FieldLong SubKostenKortingID;

	public FieldLong KostenKortingIDOorspronkelijk;

	public FieldDate FustOrderregelRegDat;

	public FieldDateTime Creatie;

	public FieldDouble DLEVTOTAAL;

	public IndexBTree _FACTNR;

	public HORDERKK()
	{
		Name = "HORDERKK";
		// The filter keeps only rows whose (factnr, debnr) pair appears in horder with regdat at
		// or above the value substituted for {0}. The column order in the tested pair must match
		// the subquery's select list. Debug export is switched off.
		SetExportDebug(debug: false, 30, "(factnr, debnr) in (select factnr, debnr from horder where regdat >= {0})");
	}

	public override void InitFields()
	{
		// Each field is created from the name string passed here, not from the C# member name, so
		// renaming one doesn't rename the other. String columns also take a size argument, such as
		// 6 for DEBNR and 30 for BERTXT.
		DEBNR = String("DEBNR", 6);
		ORDNR = String("ORDNR", 10);
		FACTNR = String("FACTNR", 10);
		AFDELING = String("AFDELING", 1);
		BERCOD = String("BERCOD", 6);
		BERTXT = String("BERTXT", 30);
		BERSOM = Double("BERSOM");
		BERPERC = Double("BERPERC");
		BERKSTIEK = String("BERKSTIEK", 1);
		BTWCOD = Short("BTWCOD");
		VALCOD = String("VALCOD", 6);
		KOERS = Double("KOERS", 5);
		IPRINTBEDR = Double("IPRINTBEDR");
		PRINTBEDR = Double("PRINTBEDR");
		PRINTOVER = Double("PRINTOVER");
		BERINKOOP = Double("BERINKOOP");
		LEVTOTAAL = Integer("LEVTOTAAL");
		PART2PRIJS = Double("PART2PRIJS");
		KOSTENKEY = Short("KOSTENKEY");
		FUSTCOD = String("FUSTCOD", 6);
		FUSTSTAFVK = Integer("FUSTSTAFVK");
		FUSTSTAFIK = Integer("FUSTSTAFIK");
		PART1PRIJS = Double("PART1PRIJS");
		PRINTINKB = Double("PRINTINKB");
		PRINTAANT = Integer("PRINTAANT");
		VERKNOCALC = Boolean("VERKNOCALC");
		NOVERKBEDR = Double("NOVERKBEDR");
		OrderKKLogID = Long("OrderKKLogID");
		DieselOpslag = Double("DieselOpslag");
		HandelingenOptellen = Boolean("HandelingenOptellen");
		PrijsPerFust = Double("PrijsPerFust");
		KORTINGSCODEID = Integer("KORTINGSCODEID");
		BerekeningPercentageToepassen = Double("BerekeningPercentageToepassen", 3);
		SubKostenKortingID = Long("SubKostenKortingID");
		KostenKortingIDOorspronkelijk = Long("KostenKortingIDOorspronkelijk");
		FustOrderregelRegDat = Date("FustOrderregelRegDat");
		Creatie = DateTime("Creatie");
		DLEVTOTAAL = Double("DLEVTOTAAL");
	}

	public override void InitIndexes()
	{
		// The index named FACTNR is keyed on FACTNR first, then DEBNR, the same pair the export
		// filter tests. It reads both field members, so they must be assigned before this runs.
		_FACTNR = Index("FACTNR").@_((Field)FACTNR).@_((Field)DEBNR);
	}
}
