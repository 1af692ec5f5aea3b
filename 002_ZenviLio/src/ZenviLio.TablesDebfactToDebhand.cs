/*
 * Describes the columns, keys, indexes and relations of a set of tables. Most of these tables are
 * keyed or indexed by a six-character debnr string, while DEBGROEP and DEBFINGRP are keyed by
 * numeric codes. Each class sets its Name in the constructor and creates its Field objects in
 * InitFields through the base factory methods. It then names its primary key fields in
 * GetPrimaryKey, builds its IndexBTree objects in InitIndexes, and builds some links to other
 * tables in InitRelations. GetPrimaryKey, InitIndexes and InitRelations all read the field
 * references that InitFields assigns, so InitFields has to run before any of them.
 */
namespace ZenviLio;

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

/// <summary>
/// One row per DEBNR, because GetPrimaryKey returns that field alone. Every other column depends on
/// that single key.
/// </summary>
public class DEBFACT : Table<DEBFACT>
{
    public DEBFACT()
    {
        Name = "DEBFACT";
        // Passes the base class a SQL-style condition that matches only rows whose debnr appears
        // in _debnrs. DEBFINAN and DEBFUST pass the same three arguments, so all three tables use
        // one identical filter.
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }
    /// <summary>
    /// All of these fields stay null until InitFields assigns them, so nothing may read them
    /// straight after construction.
    /// </summary>
    public FieldString DEBNR;
    public FieldBoolean SENDSLTPLT;
    public FieldString SLTPLTLAY;
    public FieldInteger FACTCONDID;
    public FieldString EORI;
    public FieldString DOUVERZDEB;
    public FieldBoolean AWBILLVERP;
    public FieldShort BORGPRSEXP;
    public FieldBoolean NULFUST;
    public FieldBoolean ISDOUVERZ;
    public FieldBoolean LOGAKKOORDPRINT;
    public FieldString CRDMAILLAY;
    public FieldBoolean USECRDMAIL;
    public FieldBoolean FACMATREG;
    public FieldBoolean BASINCLBTW;
    public FieldMemo DBBIJLAGE;
    public FieldShort ORDNRTYPE;
    public FieldBoolean GROEPFACT;
    public FieldShort DebiteurFactuurExportGroepID;
    public FieldInteger MaxUrenCrediteren;
    public FieldBoolean FysiekVerwerkPrintFactuur;
    public FieldBoolean FysiekVerwerkPrintPaklijst;
    public FieldBoolean FactuurSpecOpLandCodSorteren;
    public FieldDouble ReserveringsPercentage1;
    public FieldDouble ReserveringsPercentage2;
    public FieldDouble ReserveringsPercentage3;
    public FieldDouble ReserveringsBedrag1;
    public FieldDouble ReserveringsBedrag2;
    public FieldDouble ReserveringsBedrag3;
    public FieldBoolean MoetLandVanHerkomstVoorPrinten;
    public FieldInteger PrijsstickerExportTypeId;
    public FieldString PrijsstickerExportEmail;
    public FieldBoolean Transportkosten;
    public FieldString SlotplatenOverzichtFileName;
    public FieldBoolean IsEasyProgramExporter;
    public FieldBoolean InvoiceExcludeFromCartCalculation;
    public FieldBoolean OnlyMovePackageRent;
    public FieldBoolean InvoicePrintOriginalGeneratesPaymentLink;
    public FieldShort FactuurPrintBestelGramGewichtGedrag;
    public IndexBTree _DEBNR;
    public IndexBTree _ISDOUVERZ;
    /// <summary>
    /// Returns the object that InitFields stored in DEBNR. If this runs before InitFields, the
    /// array holds a single null.
    /// </summary>
    public override Field[] GetPrimaryKey() => [DEBNR];
    public override void InitFields()
    {
            // Width 6 matches DEBNR in every other table here, and also DOUVERZDEB below, so debnr
            // values keep the same width wherever they are joined or compared.
            DEBNR = String("DEBNR",6);
            SENDSLTPLT = Boolean("SENDSLTPLT");
            SLTPLTLAY = String("SLTPLTLAY",16);
            FACTCONDID = Integer("FACTCONDID");
            EORI = String("EORI",25);
            DOUVERZDEB = String("DOUVERZDEB",6);
            AWBILLVERP = Boolean("AWBILLVERP");
            BORGPRSEXP = Short("BORGPRSEXP");
            NULFUST = Boolean("NULFUST");
            ISDOUVERZ = Boolean("ISDOUVERZ");
            LOGAKKOORDPRINT = Boolean("LOGAKKOORDPRINT");
            CRDMAILLAY = String("CRDMAILLAY",16);
            USECRDMAIL = Boolean("USECRDMAIL");
            FACMATREG = Boolean("FACMATREG");
            BASINCLBTW = Boolean("BASINCLBTW");
            DBBIJLAGE = Memo("DBBIJLAGE");
            ORDNRTYPE = Short("ORDNRTYPE");
            GROEPFACT = Boolean("GROEPFACT");
            DebiteurFactuurExportGroepID = Short("DebiteurFactuurExportGroepID");
            MaxUrenCrediteren = Integer("MaxUrenCrediteren");
            FysiekVerwerkPrintFactuur = Boolean("FysiekVerwerkPrintFactuur");
            FysiekVerwerkPrintPaklijst = Boolean("FysiekVerwerkPrintPaklijst");
            FactuurSpecOpLandCodSorteren = Boolean("FactuurSpecOpLandCodSorteren");
            // The second argument is 2 for all six reserve fields, the same as OPSLAGP and
            // BASTARIEF. HUURPRIJS passes 0 and LAT/LONG pass 7, so check which pattern a new
            // Double column should follow.
            ReserveringsPercentage1 = Double("ReserveringsPercentage1",2);
            ReserveringsPercentage2 = Double("ReserveringsPercentage2",2);
            ReserveringsPercentage3 = Double("ReserveringsPercentage3",2);
            ReserveringsBedrag1 = Double("ReserveringsBedrag1",2);
            ReserveringsBedrag2 = Double("ReserveringsBedrag2",2);
            ReserveringsBedrag3 = Double("ReserveringsBedrag3",2);
            MoetLandVanHerkomstVoorPrinten = Boolean("MoetLandVanHerkomstVoorPrinten");
            PrijsstickerExportTypeId = Integer("PrijsstickerExportTypeId");
            PrijsstickerExportEmail = String("PrijsstickerExportEmail",100);
            Transportkosten = Boolean("Transportkosten");
            SlotplatenOverzichtFileName = String("SlotplatenOverzichtFileName",50);
            IsEasyProgramExporter = Boolean("IsEasyProgramExporter");
            InvoiceExcludeFromCartCalculation = Boolean("InvoiceExcludeFromCartCalculation");
            OnlyMovePackageRent = Boolean("OnlyMovePackageRent");
            InvoicePrintOriginalGeneratesPaymentLink = Boolean("InvoicePrintOriginalGeneratesPaymentLink");
            FactuurPrintBestelGramGewichtGedrag = Short("FactuurPrintBestelGramGewichtGedrag");
    }
    public override void InitIndexes() {
            // The first string is the index name, and each ._ call adds one field to it. Here each
            // index covers one column.
            _DEBNR = Index("DEBNR")._(DEBNR);
            // This index is built on a Boolean column, so its key can hold only two distinct
            // values.
            _ISDOUVERZ = Index("ISDOUVERZ")._(ISDOUVERZ);
    }
}

/// <summary>
/// This class derives from the non-generic Table and has no GetPrimaryKey override, so its key is
/// whatever the base default gives.
/// </summary>
public class DEBFACTTSK : Table
{
    public DEBFACTTSK()
    {
        Name = "DEBFACTTSK";
    }
    public FieldString DEBNR;
    public FieldShort TASKID;
    public FieldString NOTITIE;
    public IndexBTree _DEBNR;
    public override void InitFields()
    {
            DEBNR = String("DEBNR",6);
            TASKID = Short("TASKID");
            NOTITIE = String("NOTITIE",50);
    }
    public override void InitIndexes() {
            // The only index covers DEBNR alone, so a lookup by TASKID has no index to use in this
            // table.
            _DEBNR = Index("DEBNR")._(DEBNR);
    }
}

/// <summary>
/// One row per DebNr, because it is the sole primary key field. Unlike the other tables, the field
/// name is mixed case (DebNr), while the index field keeps the upper-case _DEBNR.
/// </summary>
public class DebFactuurVolgnummer : Table
{
    public DebFactuurVolgnummer()
    {
        Name = "DebFactuurVolgnummer";
    }
    public FieldString DebNr;
    public FieldLong VolgNummer;
    public IndexBTree _DEBNR;
    public override Field[] GetPrimaryKey() => [DebNr];
    public override void InitFields()
    {
            DebNr = String("DebNr",6);
            // Uses the same (null, null, null, false) argument pattern as GEOLOCID and
            // KarEenheidTypeBerfactID. Keep the pattern consistent when adding similar Long
            // columns.
            VolgNummer = Long("VolgNummer",null,null,null,false);
    }
    public override void InitIndexes() {
            _DEBNR = Index("DebNr")._(DebNr);
    }
}

/// <summary>
/// The constructor comes after the field declarations here, but that changes nothing: the fields
/// are still only assigned in InitFields.
/// </summary>
public class DEBFINAN : Table
{

    public FieldString DEBNR;
    public FieldInteger OPSLAGC;
    public FieldDouble OPSLAGP;
    public FieldShort SUNIT;
    /// <summary>
    /// Together with the fields below, this forms two parallel slots. Each slot is a 16-character
    /// token string paired with a 4-character string, and CCACTIVE is a separate short.
    /// </summary>
    public FieldString CCTOKEN;
    public FieldString CCLASTDIGIT;
    public FieldString CCTOKEN2;
    public FieldString CCLASTDIGIT2;
    public FieldShort CCACTIVE;
    public FieldString FINBEHAND;
    public FieldShort CREDDAG;
    public FieldString BETBEVLAY;
    public FieldString FinancieleBtwcodeMeermaligFust;
    public FieldString Siret;
    public FieldBoolean UnlockOnderliggendeFacturen;
    public FieldString RetailValuta;
    public FieldInteger BasisRetailprijsKeuze;
    public FieldInteger FactorBerekeningKeuze;
    public FieldString Debminprijsconf;
    public IndexBTree _DEBNR;
    public override Field[] GetPrimaryKey() => [DEBNR];
    public DEBFINAN()
    {
        Name = "DEBFINAN";
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }
    public override void InitFields()
    {
            DEBNR = String("DEBNR",6);
            OPSLAGC = Integer("OPSLAGC");
            OPSLAGP = Double("OPSLAGP",2);
            SUNIT = Short("SUNIT");
            CCTOKEN = String("CCTOKEN",16);
            CCLASTDIGIT = String("CCLASTDIGIT",4);
            CCTOKEN2 = String("CCTOKEN2",16);
            CCLASTDIGIT2 = String("CCLASTDIGIT2",4);
            CCACTIVE = Short("CCACTIVE");
            FINBEHAND = String("FINBEHAND",8);
            CREDDAG = Short("CREDDAG");
            BETBEVLAY = String("BETBEVLAY",16);
            FinancieleBtwcodeMeermaligFust = String("FinancieleBtwcodeMeermaligFust",10);
            Siret = String("Siret",20);
            UnlockOnderliggendeFacturen = Boolean("UnlockOnderliggendeFacturen");
            RetailValuta = String("RetailValuta",6);
            BasisRetailprijsKeuze = Integer("BasisRetailprijsKeuze");
            FactorBerekeningKeuze = Integer("FactorBerekeningKeuze");
            Debminprijsconf = String("Debminprijsconf",6);
    }
    public override void InitIndexes() {
            _DEBNR = Index("DEBNR")._(DEBNR);
    }
}

public class DEBFINGRP : Table<DEBFINGRP>
{
    /// <summary>
    /// Expression-bodied constructor; it only sets Name, just like the block-bodied constructors
    /// elsewhere.
    /// </summary>
    public DEBFINGRP() => Name = "DEBFINGRP";

    public FieldShort ID;
    public FieldString TEXT;
    public IndexBTree _ID;
    public override Field[] GetPrimaryKey() => [ID];
    /// <summary>
    /// The empty override means this table declares no relations.
    /// </summary>
    public override void InitRelations() { }
    public override void InitFields()
    {
            ID = Short("ID");
            TEXT = String("TEXT",40);
    }
    public override void InitIndexes() {
            _ID = Index("ID")._(ID);
    }

}

public class DEBFUST : Table<DEBFUST>
{
    public DEBFUST()
    {
        Name = "DEBFUST";
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }
    public FieldString DEBNR;
    public FieldString FUSTCOD;
    public FieldDouble HUURPRIJS;
    public FieldInteger PRIJSGRP;
    public FieldInteger STAFFELKEY;
    public FieldBoolean ALLOWNUL;
    public FieldDouble BASTARIEF;
    public FieldShort CHECKSALDO;
    public FieldBoolean NODOOSVUL;
    public FieldDouble HUURINVAL;
    public FieldBoolean USEINWMS;
    public FieldShort WMSPOS;
    public FieldString INVOICEAN;
    public FieldShort FustHuurPrijsGroep;
    public FieldShort MMFustBerekenType;
    public FieldInteger StaffelToeslag;
    public FieldInteger StaffelVerkoop;
    public FieldShort MMFusthuurBerekenType;
    public FieldLong KarEenheidTypeBerfactID;
    public IndexBTree _DEBNR;
    public IndexBTree _FUSTCOD;
    public Relation Debiteur;
    public Relation ToeslagStaffelkop;
    public Relation VerkoopStaffelkop;
    /// <summary>
    /// The composite key allows one row per DEBNR and FUSTCOD pair. The same DEBNR can therefore
    /// repeat with different FUSTCOD values.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return [DEBNR, FUSTCOD];
    }
    public override void InitFields()
    {
            DEBNR = String("DEBNR",6);
            FUSTCOD = String("FUSTCOD",6);
            HUURPRIJS = Double("HUURPRIJS",0);
            PRIJSGRP = Integer("PRIJSGRP");
            STAFFELKEY = Integer("STAFFELKEY");
            ALLOWNUL = Boolean("ALLOWNUL");
            BASTARIEF = Double("BASTARIEF",2);
            CHECKSALDO = Short("CHECKSALDO");
            NODOOSVUL = Boolean("NODOOSVUL");
            HUURINVAL = Double("HUURINVAL",2);
            USEINWMS = Boolean("USEINWMS");
            WMSPOS = Short("WMSPOS");
            INVOICEAN = String("INVOICEAN",20);
            FustHuurPrijsGroep = Short("FustHuurPrijsGroep");
            MMFustBerekenType = Short("MMFustBerekenType");
            StaffelToeslag = Integer("StaffelToeslag");
            StaffelVerkoop = Integer("StaffelVerkoop");
            MMFusthuurBerekenType = Short("MMFusthuurBerekenType");
            KarEenheidTypeBerfactID = Long("KarEenheidTypeBerfactID",null,null,null,false);
    }
    public override void InitIndexes() {
            // Both indexes cover exactly the primary key columns, but in opposite order. This one
            // starts with DEBNR, for lookups by debnr, and the next starts with FUSTCOD, for
            // lookups by FUSTCOD.
            _DEBNR = Index("DEBNR")._(DEBNR)._(FUSTCOD);
            _FUSTCOD = Index("FUSTCOD")._(FUSTCOD)._(DEBNR);
    }
    public override void InitRelations() {
            // Each relation is built from field objects set in InitFields, so InitFields must run
            // before this method. The ! operators only silence nullable warnings and do nothing if
            // a field is still null at runtime.
            Debiteur = RelationToMany<DEBITEUR>("Debiteur")
                .WithSourceKeys(DEBNR!)
                .WithTargetKeys(i => i.DEBNR!);

            // Two relations reach STAFFELKOP.KEY through different integer columns. A single
            // DEBFUST row can therefore point to two different STAFFELKOP rows, one through
            // StaffelToeslag and one through StaffelVerkoop.
            ToeslagStaffelkop = RelationToMany<STAFFELKOP>("ToeslagStaffelkop")
                .WithSourceKeys(StaffelToeslag!)
                .WithTargetKeys(i => i.KEY!);

            VerkoopStaffelkop = RelationToMany<STAFFELKOP>("VerkoopStaffelkop")
                .WithSourceKeys(StaffelVerkoop!)
                .WithTargetKeys(i => i.KEY!);
    }
}

/// <summary>
/// Keyed by GEOLOCID rather than DEBNR. A separate DEBNR index serves lookups by debnr, and nothing
/// here stops several rows from sharing one DEBNR.
/// </summary>
public class DEBGEOLOC : Table
{
    public DEBGEOLOC() {
        Name = "DEBGEOLOC";
    }
    public FieldLong GEOLOCID;
    public FieldString DEBNR;
    public FieldString VESTIGING;
    public FieldDouble LAT;
    public FieldDouble LONG;
    public FieldString ADRES;
    public FieldString POSTCODE;
    public FieldString PLAATS;
    public IndexBTree _DEBNR;
    public IndexBTree _GEOLOCID;
    public override void InitFields()
    {
            GEOLOCID = Long("GEOLOCID",null,null,null,false);
            DEBNR = String("DEBNR",6);
            VESTIGING = String("VESTIGING",100);
            // Passes 7 where most other Double columns pass 2.
            LAT = Double("LAT",7);
            LONG = Double("LONG",7);
            ADRES = String("ADRES",100);
            // POSTCODE has a width of only 6 characters, while ADRES and PLAATS allow 100.
            POSTCODE = String("POSTCODE",6);
            PLAATS = String("PLAATS",100);
    }
    public override Field[] GetPrimaryKey() {
        return [GEOLOCID];
    }
    public override void InitIndexes() {
            _GEOLOCID = Index("GEOLOCID")._(GEOLOCID);
            _DEBNR = Index("DEBNR")._(DEBNR);
    }
}

/// <summary>
/// Keyed by the integer GROEPCOD. The table links to DEBNRGPCOD rows that carry the same GROEPCOD,
/// and HOOFDGRP has the same Integer type as GROEPCOD.
/// </summary>
public class DEBGROEP : Table<DEBGROEP>
{
    public DEBGROEP()
    {
        Name = "DEBGROEP";
    }
    public Relation DebiteurGroepDebiteuren;
    public FieldInteger GROEPCOD;
    public FieldString GROEPNAAM;
    public FieldShort AUTOID;
    public FieldInteger HOOFDGRP;
    public FieldBoolean SALESUNIT;
    public FieldBoolean IsLogistiekeUnit;
    public FieldBoolean Afhaalverklaring;
    public FieldBoolean Clustergroep;
    public IndexBTree _GROEPCOD;
    public IndexBTree _AUTOID;
    public IndexBTree _HOOFDGRP;

    public override void InitRelations()
    {
        // Joins this table's GROEPCOD to DEBNRGPCOD.GROEPCOD. This relies on InitFields having
        // already assigned GROEPCOD.
        DebiteurGroepDebiteuren = RelationToMany<DEBNRGPCOD>("DebiteurGroepDebiteuren")
            .WithSourceKeys(GROEPCOD!)
            .WithTargetKeys(a => a.GROEPCOD!);
    }

    public override Field[] GetPrimaryKey()
    {
        // Storing the array in a local and then returning it gives the same result as returning
        // the collection expression directly, as the other tables do.
        Field[] keyFields = [GROEPCOD!];
        return keyFields;
    }

    public override void InitFields()
    {
            GROEPCOD = Integer("GROEPCOD");
            GROEPNAAM = String("GROEPNAAM",30);
            AUTOID = Short("AUTOID");
            HOOFDGRP = Integer("HOOFDGRP");
            SALESUNIT = Boolean("SALESUNIT");
            IsLogistiekeUnit = Boolean("IsLogistiekeUnit");
            Afhaalverklaring = Boolean("Afhaalverklaring");
            Clustergroep = Boolean("Clustergroep");
    }
    public override void InitIndexes() {
            // Three separate single-column indexes. None of them combines columns, so a lookup on
            // two of these columns at once is served by one column only.
            _GROEPCOD = Index("GROEPCOD")._(GROEPCOD);
            _AUTOID = Index("AUTOID")._(AUTOID);
            _HOOFDGRP = Index("HOOFDGRP")._(HOOFDGRP);
    }
}

/// <summary>
/// The fields are declared nullable, unlike in the other tables, so the compiler accepts them being
/// null before InitFields runs. There is no GetPrimaryKey override, so the key comes from the base
/// default.
/// </summary>
public class DEBHAND : Table<DEBHAND>
{
    public DEBHAND()
    {
        Name = "DEBHAND";
    }
    public FieldString? DEBNR;
    public FieldShort? HANDCOD;
    public FieldBoolean? WsOrderOverzichtInclude;
    public FieldBoolean? PartijHandlingExclude;
    public IndexBTree? _DEBNR;

    public override void InitFields()
    {
            DEBNR = String("DEBNR",6);
            HANDCOD = Short("HANDCOD");
            WsOrderOverzichtInclude = Boolean("WsOrderOverzichtInclude");
            PartijHandlingExclude = Boolean("PartijHandlingExclude");
    }
    public override void InitIndexes() {
            // Only DEBNR is indexed; HANDCOD has no index of its own in this table.
            _DEBNR = Index("DEBNR")._(DEBNR);
    }
}
