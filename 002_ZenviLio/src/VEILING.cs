/*
 * Declares the VEILING table schema on the Pelvirel.Data.Meta Table<T> base. The public field and
 * index members are declared first and are assigned only in InitFields and InitIndexes, through
 * the base factories String, Integer, Boolean, Short, DateTime and Memo. Each column's stored name
 * and the length of each text column are set in InitFields, so a length change belongs there. The
 * VEILCOD and EANCODE columns each get one single-field forward B-tree index. Shared constants
 * keep each of those two column names identical to its index name.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Veilingbestelbonnen. In Florinet in Parameters -> Grower/IPU
///
/// In Fl Count wordt alleen de volgende velden gebruikt:
/// - VEILCOD: code
/// - VEILTXT: naam
///
/// De velden van target_type nu ook aanwezig in parameters.
/// </summary>
public class VEILING : Table<VEILING>
{
    /// <summary>
    /// Only the VEILCOD column uses this constant. The other code columns of length 6 here
    /// (OVVEILCOD, EVEILCOD, DEFVEIL, LEVCOD) and VeilCod and VeilingCode in the other tables pass
    /// a literal 6, so changing this value alone leaves them at 6.
    /// </summary>
    public const int VEILCODELENGTH = 6;

    /// <summary>
    /// This is both the column name in InitFields and the index name in InitIndexes, so renaming it
    /// renames the column and its index together.
    /// </summary>
    private const string VeilCod_Index = "VEILCOD";
    /// <summary>
    /// This has the same double use for EANCODE as VeilCod_Index has for VEILCOD.
    /// </summary>
    private const string EanCode_Index = "EANCODE";

    /// <summary>
    /// Being class fields, these Field members default to null and keep that value until InitFields
    /// assigns them, so any code reading them before that call gets null.
    /// </summary>
    public FieldString OVVEILCOD;
    public FieldString EVEILCOD;
    public FieldString VEILCOD;
    public FieldString VEILTXT;
    public FieldInteger KOPERNR;
    public FieldString BOXCOD;
    public FieldString OGIDENT;
    public FieldString OGREPORT;
    public FieldInteger AVOERCODE;
    public FieldInteger AVOERVRIJ;
    public FieldString AVTOEGANGCOD;
    public FieldInteger BARCODETYPE;
    public FieldBoolean AI2;
    public FieldString DEFVEIL;
    public FieldInteger LIJSTNR;
    public FieldInteger SCANTYPE;
    public FieldString LEVCOD;
    public FieldInteger ARTGRPOPSL;
    public FieldBoolean PARTSKIP;
    public FieldString EANCODE;
    public FieldInteger COLOR;
    public FieldInteger INKSTAFFEL;
    public FieldString LANDCOD;
    public FieldBoolean NIBINIKO;
    public FieldBoolean INVOERB;
    public FieldString SJABLOON;
    public FieldDateTime PARTONDRW;
    public FieldBoolean SAVEFOTOID;
    public FieldString SJABVALCOD;
    public FieldBoolean ARTGRPSTAF;
    /// <summary>
    /// URLPREFIX and URLSUFFIX are the only Memo columns here. Unlike the String columns, they take
    /// no length argument in InitFields.
    /// </summary>
    public FieldMemo URLPREFIX;
    public FieldMemo URLSUFFIX;
    public FieldBoolean SJABPREKEN;
    public FieldBoolean KALEINK;
    public FieldInteger DELIVERMIN;
    public FieldInteger BBANKID;
    public FieldString COMMVRD;
    public FieldBoolean LANDOVW;
    public FieldDateTime ESTDELMOR;
    public FieldBoolean NOEKT;
    public FieldBoolean NODESADV;
    public FieldBoolean DEFINVER;
    public FieldBoolean NONULPART;
    public FieldShort FOTOIDTYPE;
    public FieldBoolean EINDPRSCLI;
    public FieldBoolean DEFKALEPRS;
    public FieldString EKTPLAAT;
    public FieldBoolean EDDINEXCEL;
    public FieldBoolean LANDCODEXC;
    public FieldBoolean LNDCDLVHVL;
    public FieldBoolean SKIPHIST;
    public FieldBoolean KLPRSINK2;
    public FieldInteger EKTEDDTYPE;
    public FieldString ASSIMPSJAB;
    public FieldString ASSIMPBSTL;
    /// <summary>
    /// From here on, the members have long mixed-case names, and InitFields passes the same text as
    /// the column name, so each stored name equals the member name.
    /// </summary>
    public FieldBoolean XOrderOrderdatumVullenMetOrderdatumUitSjabloon;
    public FieldBoolean DefaultArtikelPreInkoopSjabloonImport;
    public FieldBoolean BestelPartijGegevensOvernemen;
    public FieldBoolean BestelPartijPrijzenOvernemen;
    public FieldBoolean BestelPartijPrijsgroepenOvernemen;
    public FieldBoolean BestelPartijInkoopprijsOvernemen;
    public FieldBoolean EKTExterneFotoUrlNietOvernemen;
    public FieldBoolean ExcelImportKoWaDiRegelPerDoosNr;
    /// <summary>
    /// Goederenstatuscode niet verwarren met LandBestellijstGoederenstatus, want deze
    /// wordt later de standaard voor een bestellijst: Diagnosedata_Florinet.Bestandsoverzicht6_31_1
    /// Dit is wat anders dan Partijen.XGoederenStatus
    /// </summary>
    public FieldShort GoederenStatusCode;
    /// <summary>
    /// VEILING.FlorinetSjabloonCSV
    /// </summary>
    public FieldString FlorinetSjabloonCSV;
    public FieldBoolean SjabloonImportAddNewProductGroep;
    public FieldBoolean SjabloonImportAddNewArtikelGroep;
    public FieldBoolean FlorinetGegevensUitBestellijstInkEnVerkNietGelijk;
    public FieldString EstDelDatTijdSchemaKey;
    public FieldBoolean FsVPartijNrInOpmerking;
    public FieldBoolean MOLOpsplitsingRFFON;
    public FieldString ImportBestellijst;
    public FieldBoolean KolliInhoudEnAantalOmkeren;
    public FieldBoolean IncludeTranslationsInEKT;
    public FieldInteger FlorinetGrowerArticleType;
    public FieldInteger EKTDefaultXValuesType;
    public FieldInteger VPartijRFFVNBarcodeSource;
    public FieldBoolean EKTFindOrCreateSupplyOrder;
    public FieldBoolean FSRetailKostPrijsAsInkprijs1;

    /// <summary>
    /// These two index handles are assigned only in InitIndexes and are null before that call.
    /// </summary>
    public IndexBTree _VEILCOD;
    public IndexBTree _EANCODE;

    /// <summary>
    /// Unlike the other tables in this document, this constructor calls AddVersion after setting
    /// Name.
    /// </summary>
    public VEILING()
    {
        Name = "VEILING";
        AddVersion();
    }

    public override void InitFields()
    {
        // Every String call passes a length after the name, for example 6 here and 30 for VEILTXT.
        // The Integer, DateTime, Short and Memo calls pass only the name.
        OVVEILCOD = String("OVVEILCOD", 6);
        EVEILCOD = String("EVEILCOD", 6);
        // This column takes both its name and its length from the constants, which keeps it
        // aligned with the _VEILCOD index built from the same name.
        VEILCOD = String(VeilCod_Index, VEILCODELENGTH);
        VEILTXT = String("VEILTXT", 30);
        KOPERNR = Integer("KOPERNR");
        BOXCOD = String("BOXCOD", 6);
        OGIDENT = String("OGIDENT", 6);
        OGREPORT = String("OGREPORT", 8);
        AVOERCODE = Integer("AVOERCODE");
        AVOERVRIJ = Integer("AVOERVRIJ");
        AVTOEGANGCOD = String("AVTOEGANGCOD", 10);
        BARCODETYPE = Integer("BARCODETYPE");
        AI2 = Boolean("AI2");
        DEFVEIL = String("DEFVEIL", 6);
        LIJSTNR = Integer("LIJSTNR");
        SCANTYPE = Integer("SCANTYPE");
        LEVCOD = String("LEVCOD", 6);
        ARTGRPOPSL = Integer("ARTGRPOPSL");
        PARTSKIP = Boolean("PARTSKIP");
        // At 16 characters, EANCODE is wider than the code columns, and it is the only key of the
        // second index.
        EANCODE = String(EanCode_Index, 16);
        COLOR = Integer("COLOR");
        INKSTAFFEL = Integer("INKSTAFFEL");
        LANDCOD = String("LANDCOD", 3);
        NIBINIKO = Boolean("NIBINIKO");
        // INVOERB and SAVEFOTOID are the only Boolean columns given true as an extra argument.
        // Every other Boolean call in this method passes just the name.
        INVOERB = Boolean("INVOERB", true);
        SJABLOON = String("SJABLOON", 16);
        PARTONDRW = DateTime("PARTONDRW");
        SAVEFOTOID = Boolean("SAVEFOTOID", true);
        SJABVALCOD = String("SJABVALCOD", 6);
        ARTGRPSTAF = Boolean("ARTGRPSTAF");
        URLPREFIX = Memo("URLPREFIX");
        URLSUFFIX = Memo("URLSUFFIX");
        SJABPREKEN = Boolean("SJABPREKEN");
        KALEINK = Boolean("KALEINK");
        DELIVERMIN = Integer("DELIVERMIN");
        BBANKID = Integer("BBANKID");
        COMMVRD = String("COMMVRD", 6);
        LANDOVW = Boolean("LANDOVW");
        ESTDELMOR = DateTime("ESTDELMOR");
        NOEKT = Boolean("NOEKT");
        NODESADV = Boolean("NODESADV");
        DEFINVER = Boolean("DEFINVER");
        NONULPART = Boolean("NONULPART");
        // FOTOIDTYPE and GoederenStatusCode are the only Short columns. The other whole-number
        // settings use Integer.
        FOTOIDTYPE = Short("FOTOIDTYPE");
        EINDPRSCLI = Boolean("EINDPRSCLI");
        DEFKALEPRS = Boolean("DEFKALEPRS");
        EKTPLAAT = String("EKTPLAAT", 6);
        EDDINEXCEL = Boolean("EDDINEXCEL");
        LANDCODEXC = Boolean("LANDCODEXC");
        LNDCDLVHVL = Boolean("LNDCDLVHVL");
        SKIPHIST = Boolean("SKIPHIST");
        KLPRSINK2 = Boolean("KLPRSINK2");
        EKTEDDTYPE = Integer("EKTEDDTYPE");
        ASSIMPSJAB = String("ASSIMPSJAB", 16);
        ASSIMPBSTL = String("ASSIMPBSTL", 6);

        XOrderOrderdatumVullenMetOrderdatumUitSjabloon = Boolean("XOrderOrderdatumVullenMetOrderdatumUitSjabloon");
        DefaultArtikelPreInkoopSjabloonImport = Boolean("DefaultArtikelPreInkoopSjabloonImport");
        BestelPartijGegevensOvernemen = Boolean("BestelPartijGegevensOvernemen");
        BestelPartijPrijzenOvernemen = Boolean("BestelPartijPrijzenOvernemen");
        BestelPartijPrijsgroepenOvernemen = Boolean("BestelPartijPrijsgroepenOvernemen");
        BestelPartijInkoopprijsOvernemen = Boolean("BestelPartijInkoopprijsOvernemen");
        EKTExterneFotoUrlNietOvernemen = Boolean("EKTExterneFotoUrlNietOvernemen");
        ExcelImportKoWaDiRegelPerDoosNr = Boolean("ExcelImportKoWaDiRegelPerDoosNr");
        GoederenStatusCode = Short("GoederenStatusCode");
        // This has the same length, 16, as SJABLOON and ASSIMPSJAB.
        FlorinetSjabloonCSV = String("FlorinetSjabloonCSV", 16);
        SjabloonImportAddNewProductGroep = Boolean("SjabloonImportAddNewProductGroep");
        SjabloonImportAddNewArtikelGroep = Boolean("SjabloonImportAddNewArtikelGroep");
        FlorinetGegevensUitBestellijstInkEnVerkNietGelijk = Boolean("FlorinetGegevensUitBestellijstInkEnVerkNietGelijk");
        // This has the same length, 6, as SchemaKey in VeilingEstDelDatTijdPerDagPerUur.
        EstDelDatTijdSchemaKey = String("EstDelDatTijdSchemaKey", 6);
        FsVPartijNrInOpmerking = Boolean("FsVPartijNrInOpmerking");
        MOLOpsplitsingRFFON = Boolean("MOLOpsplitsingRFFON");
        ImportBestellijst = String("ImportBestellijst", 6);
        KolliInhoudEnAantalOmkeren = Boolean("KolliInhoudEnAantalOmkeren");
        IncludeTranslationsInEKT = Boolean("IncludeTranslationsInEKT");
        FlorinetGrowerArticleType = Integer("FlorinetGrowerArticleType");
        EKTDefaultXValuesType = Integer("EKTDefaultXValuesType");
        VPartijRFFVNBarcodeSource = Integer("VPartijRFFVNBarcodeSource");
        EKTFindOrCreateSupplyOrder = Boolean("EKTFindOrCreateSupplyOrder");
        FSRetailKostPrijsAsInkprijs1 = Boolean("FSRetailKostPrijsAsInkprijs1");
    }

    /// <summary>
    /// Each chained _ call appends one field, with its direction, to the index that Index returns,
    /// so each index here has exactly one forward segment.
    /// </summary>
    public override void InitIndexes()
    {
        // To build a composite key, chain more _ calls before the semicolon, as VERBEST does for
        // its indexes.
        _VEILCOD = Index(VeilCod_Index, Direction.Forward).
            _(VEILCOD, Direction.Forward);
        _EANCODE = Index(EanCode_Index, Direction.Forward).
            _(EANCODE, Direction.Forward);
    }
}
