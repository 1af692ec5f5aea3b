/*
 * Declares the PARTIJLOG table: fifty-four fields registered in InitFields, no GetPrimaryKey
 * override in this class and only three single-field indexes. Many columns come in pairs. Some
 * pair a base column with a VAN-suffixed one, such as AANTAL and AANTALVAN, PRIJS and PRIJSVAN,
 * INKPRIJS1 and INKPRIJS1VAN, and PREINKOOP and PREINKOOPVAN. Others pair a VAN column with a NAAR
 * column, such as DATUMVAN and DATUMNAAR, or BarcodeVan and BarcodeNaar. Each member of a pair is
 * a separate field with its own registration call.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Lot events: what happened to a lot, when and by whom.
/// </summary>
public class PARTIJLOG : Table<PARTIJLOG>
{
    /// <summary>
    /// PARTIJNR2 and VPARTIJNR2 sit beside PARTIJNR and VPARTIJNR, but only PARTIJNR and VPARTIJNR
    /// are indexed.
    /// </summary>
    public FieldLong VPARTIJNR, PARTIJNR, BKTOPDR, VPARTIJNR2, PARTIJNR2, BarcodeVan, BarcodeNaar;
    public FieldDateTime CREATIE, SCANDAT, DATUMVAN, DATUMNAAR, KubusSCANTIJD, KubusUitWMSGehaalt;
    public FieldShort ACTIE;
    /// <summary>
    /// The VAN and NAAR string fields are all declared with argument 50, while codes such as DEBNR,
    /// LEVCOD and VOORCOD take 6; VoorCodVan (50) therefore differs in declaration from VOORCOD
    /// (6).
    /// </summary>
    public FieldString DEBNR, SUBDEBNR, USERID, VERKOOPNR, FACTNR, ORDNR, LEVCOD, BUF, VOORCOD, REDEN, LOCATIE1, LOCATIE2, FotoNaam, LandVanHerkomstVan, LandVanHerkomstNaar, VoorCodVan, DebiteurNrVan, OrdNrVan, ArtikelNummerVan, ArtikelNummerNaar, VoertuigNrPDAVan, VoertuigNrPDANaar;
    public FieldInteger AANTAL, INHOUD, AANTALVAN, AANTALNEW, VoertuigNummerVan, VoertuigNummerNaar, DouaneFactuurVolgordeVan, DouaneFactuurVolgordeNaar;
    public FieldDouble PRIJS, PRIJSVAN, INKPRIJS1, INKPRIJS1VAN, PREINKOOP, PREINKOOPVAN;
    public FieldBoolean ISCORR, Binnen, MaakFoto;
    /// <summary>
    /// EXTRAINFO is the only Memo field in this table.
    /// </summary>
    public FieldMemo EXTRAINFO;

    public IndexBTree _VPARTIJNR, _PARTIJNR, _BarcodeVan;

    public PARTIJLOG()
    {
        Name = "PARTIJLOG";
    }

    public override void InitFields()
    {
        VPARTIJNR = Long("VPARTIJNR");
        PARTIJNR = Long("PARTIJNR");
        CREATIE = DateTime("CREATIE");
        ACTIE = Short("ACTIE");
        DEBNR = String("DEBNR", 6);
        SUBDEBNR = String("SUBDEBNR", 6);
        USERID = String("USERID", 8);
        VERKOOPNR = String("VERKOOPNR", 6);
        AANTAL = Integer("AANTAL");
        PRIJS = Double("PRIJS", 2);
        INHOUD = Integer("INHOUD");
        FACTNR = String("FACTNR", 10);
        ORDNR = String("ORDNR", 10);
        LEVCOD = String("LEVCOD", 6);
        // BUF is declared with argument 1, the smallest of the string fields here.
        BUF = String("BUF", 1);
        SCANDAT = DateTime("SCANDAT");
        BKTOPDR = Long("BKTOPDR");
        VOORCOD = String("VOORCOD", 6);
        REDEN = String("REDEN", 50);
        ISCORR = Boolean("ISCORR");
        AANTALVAN = Integer("AANTALVAN");
        PRIJSVAN = Double("PRIJSVAN", 2);
        DATUMVAN = DateTime("DATUMVAN");
        DATUMNAAR = DateTime("DATUMNAAR");
        EXTRAINFO = Memo("EXTRAINFO");
        LOCATIE1 = String("LOCATIE1", 50);
        LOCATIE2 = String("LOCATIE2", 50);
        VPARTIJNR2 = Long("VPARTIJNR2");
        PARTIJNR2 = Long("PARTIJNR2");
        // AANTALNEW is a third count field beside AANTAL and AANTALVAN.
        AANTALNEW = Integer("AANTALNEW");
        FotoNaam = String("FotoNaam", 50);
        Binnen = Boolean("Binnen");
        MaakFoto = Boolean("MaakFoto");
        LandVanHerkomstVan = String("LandVanHerkomstVan", 50);
        LandVanHerkomstNaar = String("LandVanHerkomstNaar", 50);
        KubusSCANTIJD = DateTime("KubusSCANTIJD");
        KubusUitWMSGehaalt = DateTime("KubusUitWMSGehaalt");
        INKPRIJS1 = Double("INKPRIJS1", 2);
        INKPRIJS1VAN = Double("INKPRIJS1VAN", 2);
        PREINKOOP = Double("PREINKOOP", 2);
        PREINKOOPVAN = Double("PREINKOOPVAN", 2);
        VoorCodVan = String("VoorCodVan", 50);
        BarcodeVan = Long("BarcodeVan");
        BarcodeNaar = Long("BarcodeNaar");
        DebiteurNrVan = String("DebiteurNrVan", 50);
        OrdNrVan = String("OrdNrVan", 50);
        ArtikelNummerVan = String("ArtikelNummerVan", 50);
        ArtikelNummerNaar = String("ArtikelNummerNaar", 50);
        VoertuigNummerVan = Integer("VoertuigNummerVan");
        VoertuigNummerNaar = Integer("VoertuigNummerNaar");
        VoertuigNrPDAVan = String("VoertuigNrPDAVan", 50);
        VoertuigNrPDANaar = String("VoertuigNrPDANaar", 50);
        DouaneFactuurVolgordeVan = Integer("DouaneFactuurVolgordeVan");
        DouaneFactuurVolgordeNaar = Integer("DouaneFactuurVolgordeNaar");
    }

    public override void InitIndexes()
    {
        // Each of the three indexes holds a single field; lookups by any other column, such as
        // BarcodeNaar, CREATIE or PARTIJNR2, have no index declared here.
        _VPARTIJNR = Index("VPARTIJNR")._(VPARTIJNR);
        _PARTIJNR = Index("PARTIJNR")._(PARTIJNR);
        _BarcodeVan = Index("BarcodeVan")._(BarcodeVan);
    }
}
