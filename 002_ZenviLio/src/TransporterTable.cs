/*
 * Declares the table layouts for transporters and their routes, plus two standalone tables for
 * scan messages and order logs. TRANSPTR is the master table, keyed by a short transporter code.
 * TRANSROUTE is keyed by an integer TRANSPID and carries a transporter code, and TRANSROUTEDAG,
 * TRANSROUTEDAT, TRANSVERTREK and TRANSRHIST hang off that same TRANSPID. Each class sets its Name
 * in the constructor, assigns its typed column objects in InitFields, and builds indexes and
 * relations from those column objects. Indexes and relations are therefore only meaningful after
 * InitFields has filled the fields. The shared TRANSPTRLENGTH constant keeps every
 * transporter-code column the same width.
 */
using System;
using Pelvirel.Data.Meta;
using ZenviLio;

namespace ZenviLio;

/// <summary>
/// Dit is het gedefinieerde physieke bestand TRANSPTR.DAT
/// </summary>
#pragma warning disable CS8618
public class TRANSPTR : Table<TRANSPTR>
{
    #region Velden

    /// <summary>
    /// The trailing underscore is required because C# does not allow a member to share its
    /// enclosing type's name. InitFields still maps this member to the column "TRANSPTR".
    /// </summary>
    public FieldString TRANSPTR_;
    public FieldString TRANSTXT;
    public FieldString ADRES;
    public FieldString PC;
    public FieldString PLAATS;
    public FieldString LANDCOD;
    public FieldString TELNR;
    public FieldString FAXNR;
    public FieldString CONTACTPERS;
    public FieldString EMAIL;
    public FieldDouble KARHOOGTE;
    public FieldDouble TARIEFPERC;
    public FieldShort TARIEFOVER;
    public FieldString LAYOUT;
    public FieldString PRNTLAY;
    public FieldInteger TIJDKEY;
    public FieldDateTime NEXTRUN;
    public FieldBoolean HUBKOSTLOS;
    public FieldBoolean NOGOEXP;
    public FieldShort CMREXPORT;
    public FieldBoolean INACTIEF;
    public FieldInteger NIWO;
    public FieldInteger ECUSTOMS;
    public FieldBoolean TimerTransportMailen;
    public FieldTime TransporteurMailenBeginTijd;
    public FieldTime TransporteurMailenEindTijd;
    /// <summary>
    /// Holds the ToeslagID that both DieselToeslagKop and DieselToeslagen follow, so this one value
    /// selects one header row and its many lines.
    /// </summary>
    public FieldLong DieselToeslagID;
    public FieldString GLNCode;

    /// <summary>
    /// The member is still created in InitFields as the "APIKey" memo column, so it stays part of
    /// the table layout even though it is marked obsolete.
    /// </summary>
    [Obsolete("Is een systeeminstelling geworden, daarbij wordt het veld FLORITRACK nu gebruikt")]
    public FieldMemo APIKey;

    public FieldBoolean FLORITRACK;
    public FieldString ECustomsClientID;
    public FieldShort TRACKTRACE;
    public FieldShort TransportDataExportType;
    public FieldString ExportCsvFileName;
    public FieldString ExportFtpServer;
    public FieldString ExportFtpUsername;
    public FieldString ExportFtpPassword;
    public FieldString ExportMailAddress;
    public FieldShort BijlageFormat;
    public FieldString CompanyNumber;
    public FieldString ExcelPrintLayout;
    public FieldInteger ExcelPrintTijdKey;
    public FieldString CsvPrintLayout;
    public FieldInteger CsvPrintTijdKey;
    public FieldLong StandaardTussenPersoon;
    public FieldLong StandaardInklaarder;
    public FieldString TalisReferentie;
    public FieldString AFASCODE;
    public FieldInteger TransportPlanningExportType;
    public FieldDouble BasisDieselToeslagPercentage;
    public FieldString TruckerCompanyCode;
    #endregion

    #region Indexen

    public IndexBTree _TRANSPTR;
    public IndexBTree _INACTIEF;

    #endregion

    #region Relaties

    public Relation DieselToeslagKop;
    public Relation DieselToeslagen;

    #endregion

    /// <summary>
    /// Sets the width of this table's key column and of the TRANSPTR reference column in
    /// TRANSROUTE, TRANSROUTEDAG, TRANSROUTEDAT and TRANSVERTREK. Changing it changes all of them
    /// together.
    /// </summary>
    public const int TRANSPTRLENGTH = 6;

    public TRANSPTR()
    {
        Name = "TRANSPTR";
    }

    /// <summary>
    /// The key is the single transporter code, which is also the only column of the _TRANSPTR
    /// index.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new[] { TRANSPTR_ };
    }

    public override void InitRelations()
    {
        // The to-one and to-many relations use the identical key pair DieselToeslagID → ToeslagID,
        // but they target different tables: ToeslagKop and Toeslag.
        DieselToeslagKop = RelationToOne<ToeslagKop>()
            .WithSourceKeys(DieselToeslagID)
            .WithTargetKeys(i => i.ToeslagID);

        DieselToeslagen = RelationToMany<Toeslag>()
            .WithSourceKeys(DieselToeslagID)
            .WithTargetKeys(i => i.ToeslagID);
    }

    public override void InitFields()
    {
        TRANSPTR_ = String("TRANSPTR", TRANSPTRLENGTH);
        // The second argument concatenates a literal label with the row's TRANSPTR using SQL-style
        // "||". For code ABC it evaluates to 'TRANSTXT ABC'. ADRES, PLAATS and TELNR below follow
        // the same pattern with their own label.
        TRANSTXT = String("TRANSTXT", 50).WithExportDebug(false, "'TRANSTXT ' ||  TRANSPTR");
        ADRES = String("ADRES", 100).WithExportDebug(false, "'ADRES ' ||  TRANSPTR");
        PC = String("PC", 10);
        PLAATS = String("PLAATS", 30).WithExportDebug(false, "'PLAATS ' ||  TRANSPTR");
        LANDCOD = String("LANDCOD", 6);
        TELNR = String("TELNR", 20).WithExportDebug(false, "'TELNR ' ||  TRANSPTR");
        FAXNR = String("FAXNR", 20);
        CONTACTPERS = String("CONTACTPERS", 30);
        // Unlike the label pattern above, this expression yields one fixed placeholder address
        // whenever the trimmed EMAIL is non-empty. An empty or blank EMAIL evaluates to the
        // column's own value.
        EMAIL = String("EMAIL", 80).WithExportDebug(false, "iif(trim(EMAIL) <> '', 'test@testmail.example', EMAIL)");
        KARHOOGTE = Double();
        TARIEFPERC = Double(2);
        TARIEFOVER = Short();
        LAYOUT = String("LAYOUT", 16);
        PRNTLAY = String("PRNTLAY", 16);
        TIJDKEY = Integer();
        NEXTRUN = DateTime();
        HUBKOSTLOS = Boolean();
        NOGOEXP = Boolean();
        CMREXPORT = Short();
        INACTIEF = Boolean();
        NIWO = Integer();
        ECUSTOMS = Integer();
        TimerTransportMailen = Boolean();
        TransporteurMailenBeginTijd = Time();

        TransporteurMailenEindTijd =
            Time();
        DieselToeslagID = Long();
        GLNCode = String("GLNCode", 13);
        // Still assigned so that the obsolete field is not left null.
        APIKey = Memo("APIKey");
        FLORITRACK = Boolean();
        ECustomsClientID = String("ECustomsClientID", 50);
        TRACKTRACE = Short();
        TransportDataExportType = Short();
        ExportCsvFileName = String("ExportCsvFileName", 50);
        ExportFtpServer = String("ExportFtpServer", 20);
        ExportFtpUsername = String("ExportFtpUsername", 50);
        ExportFtpPassword = String("ExportFtpPassword", 50);
        ExportMailAddress = String("ExportMailAddress", 50);
        BijlageFormat = Short();
        CompanyNumber = String("CompanyNumber", 20);
        ExcelPrintLayout = String("ExcelPrintLayout", 16);
        ExcelPrintTijdKey = Integer();
        CsvPrintLayout = String("CsvPrintLayout", 16);
        CsvPrintTijdKey = Integer();
        StandaardTussenPersoon = Long();
        StandaardInklaarder = Long();
        TalisReferentie = String("TalisReferentie", 10);
        AFASCODE = String("AFASCODE", 50);
        TransportPlanningExportType = Integer();
        BasisDieselToeslagPercentage = Double(2);
        TruckerCompanyCode = String("TruckerCompanyCode", 10);
    }

    public override void InitIndexes()
    {
        // Two single-column indexes: one on the primary key, one on the INACTIEF flag.
        _TRANSPTR = Index("TRANSPTR")
            ._(TRANSPTR_);

        _INACTIEF = Index("INACTIEF")
            ._(INACTIEF);
    }
}

/// <summary>
/// Dit is het gedefinieerde physieke bestand TRANSRHIST.DAT
/// </summary>
#pragma warning disable CS8618
public class TRANSRHIST : Table
{
    #region Velden

    /// <summary>
    /// Identifies the route that the history row belongs to, using the same key as
    /// TRANSROUTE.TRANSPID.
    /// </summary>
    public FieldInteger TRANSPID;
    public FieldInteger HUB;
    public FieldString DEBNR;
    public FieldString ORDNR;
    public FieldDateTime CREATED;
    public FieldDateTime RUN;
    public FieldDouble CCRF;
    public FieldDouble KARREN;
    #endregion

    #region Indexen

    public IndexBTree _TRANSPID;

    #endregion

    public TRANSRHIST()
    {
        Name = "TRANSRHIST";
        // Unlike TRANSPTR, which sets export-debug per column with false, this table switches it
        // on for the whole table with true.
        SetExportDebug(true);
    }

    public override void InitFields()
    {
        TRANSPID = Integer();
        HUB = Integer();
        DEBNR = String("DEBNR", 6);
        ORDNR = String("ORDNR", 10);
        CREATED = DateTime();
        RUN = DateTime();
        CCRF = Double(5);
        KARREN = Double(2);
    }

    public override void InitIndexes()
    {
        // Despite its name, this index leads with RUN, so entries are ordered by run time first.
        // TRANSPID, HUB, DEBNR and ORDNR only order rows that share a run.
        _TRANSPID = Index("TRANSPID")
            ._(RUN)
            ._(TRANSPID)
            ._(HUB)
            ._(DEBNR)
            ._(ORDNR);


    }
}

/// <summary>
/// Dit is het gedefinieerde physieke bestand TRANSROUTE.DAT
/// </summary>
#pragma warning disable CS8618
public class TRANSROUTE : Table<TRANSROUTE>
{
    #region Velden

    public FieldInteger TRANSPID;
    public FieldString OMSCHR;
    public FieldTime DEADLINE;
    /// <summary>
    /// Holds a transporter code, sized by TRANSPTR.TRANSPTRLENGTH in InitFields. No relation to
    /// TRANSPTR is declared in InitRelations.
    /// </summary>
    public FieldString TRANSPTR;
    public FieldTime VERTREK;
    public FieldBoolean PRODOPBOUW;
    public FieldTime EINDTIJD;
    public FieldBoolean TimerTransportMailen;
    public FieldString TaalcodeTimerTransportMailen;
    public FieldInteger MaxDagenCrediteren;
    public FieldBoolean MaxDagenCrediterenVerhogen;
    public FieldInteger MaxUrenCrediteren;
    public FieldString OfficeOfExit;
    public FieldString OfficeOfDestination;
    public FieldString CountryOfDispatch;
    public FieldString VersturendeDebnr;
    public FieldString PlaceOfLoading;
    public FieldString AgreedLocationOfGoods;
    public FieldString RetourenDebiteur;
    public FieldBoolean DoetMeeMetDouaneFacturen;
    public FieldString LoadingPort;
    public FieldString DestinationPort;
    public FieldTime VerwachteAankomstTijd;
    public FieldString PlaceOfDestination;
    public FieldLong WmsScannerId;
    public FieldInteger RitDuurInMinuten;
    public FieldString AgreedLocationOfGoodsHouseNr;
    public FieldInteger SpecialeDagenSchema;
    public FieldString WmsSubUitgang;
    #endregion

    #region Indexen

    public IndexBTree _TRANSPID;

    #endregion

    #region Relaties

    /// <summary>
    /// These two relations are private, unlike the two below, so only this class can reach them.
    /// </summary>
    Relation Land;
    Relation Debiteur;
    public Relation TransportroutePerDag;
    public Relation TransportroutePerDatum;

    #endregion

    public TRANSROUTE()
    {
        Name = "TRANSROUTE";
    }

    /// <summary>
    /// The integer route id is the single key column. It is also what TRANSROUTEDAG and
    /// TRANSROUTEDAT match on.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new[] { TRANSPID };
    }

    public override void InitFields()
    {
        TRANSPID = Integer();
        OMSCHR = String("OMSCHR", 50);
        DEADLINE = Time();
        // The full ZenviLio qualification is needed because inside this class the simple name
        // TRANSPTR resolves to the field declared above, not to the class holding the length
        // constant.
        TRANSPTR = String("TRANSPTR", ZenviLio.TRANSPTR.TRANSPTRLENGTH);
        VERTREK = Time();
        PRODOPBOUW = Boolean();
        EINDTIJD = Time();
        TimerTransportMailen = Boolean();
        // A one-character column, so the language code must fit in a single character.
        TaalcodeTimerTransportMailen = String("TaalcodeTimerTransportMailen", 1);
        MaxDagenCrediteren = Integer();
        MaxDagenCrediterenVerhogen = Boolean();
        MaxUrenCrediteren = Integer();
        OfficeOfExit = String("OfficeOfExit", 8);
        OfficeOfDestination = String("OfficeOfDestination", 8);
        CountryOfDispatch = String("CountryOfDispatch", 6);
        VersturendeDebnr = String("VersturendeDebnr", 6);
        PlaceOfLoading = String("PlaceOfLoading", 50);
        AgreedLocationOfGoods = String("AgreedLocationOfGoods", 50);
        RetourenDebiteur = String("RetourenDebiteur", 6);
        DoetMeeMetDouaneFacturen = Boolean();
        LoadingPort = String("LoadingPort", 6);
        DestinationPort = String("DestinationPort", 6);
        VerwachteAankomstTijd = Time();
        PlaceOfDestination = String("PlaceOfDestination", 10);
        WmsScannerId = Long();
        RitDuurInMinuten = Integer();
        AgreedLocationOfGoodsHouseNr = String("AgreedLocationOfGoodsHouseNr", 10);
        SpecialeDagenSchema = Integer();
        WmsSubUitgang = String("WmsSubUitgang", 20);
    }

    public override void InitIndexes()
    {
        _TRANSPID = Index("TRANSPID")
            ._(TRANSPID);


    }
    public override void InitRelations()
    {
        // Links the route's CountryOfDispatch to LAND.LANDCOD. The target key is given before the
        // source key here, the reverse of the other relations.
        Land = RelationToOne<LAND>()
            .WithTargetKeys(l => l.LANDCOD)
            .WithSourceKeys(CountryOfDispatch);

        // Only the source key VersturendeDebnr is supplied; no target key is set on this relation.
        Debiteur = RelationToOne<DEBITEUR>()
            .WithSourceKeys(VersturendeDebnr);

        // Both to-many relations match TRANSPID on each side. One route can have rows per weekday
        // number and rows per calendar date.
        TransportroutePerDag = RelationToMany<TRANSROUTEDAG>()
            .WithSourceKeys(TRANSPID)
            .WithTargetKeys(o => o.TRANSPID);

        TransportroutePerDatum = RelationToMany<TRANSROUTEDAT>()
            .WithSourceKeys(TRANSPID)
            .WithTargetKeys(o => o.TRANSPID);
    }
}

/// <summary>
/// One row per route and day number, giving that day's departure, deadline and end times for the
/// route in TRANSROUTE.
/// </summary>
public class TRANSROUTEDAG : Table<TRANSROUTEDAG>
{
    #region Velden

    public FieldInteger TRANSPID;
    public FieldString TRANSPTR;
    public FieldInteger DAGNR;
    public FieldTime VERTREK;
    public FieldTime DEADLINE;
    public FieldTime EINDTIJD;
    public FieldInteger DebEmailMessageExtraDagen;

    #endregion

    #region Indexen

    public IndexBTree _TRANSPID;

    #endregion


    public TRANSROUTEDAG()
    {
        Name = "TRANSROUTEDAG";
    }

    /// <summary>
    /// The composite key (TRANSPID, DAGNR) matches the _TRANSPID index columns in the same order.
    /// For example, route 12 on day 3 is key (12, 3).
    /// </summary>
    public override Field[] GetPrimaryKey() => [TRANSPID, DAGNR];

    public override void InitFields()
    {
        TRANSPID = Integer();
        // Repeats a transporter code per day row at the shared code width, so a single day can
        // name its own transporter.
        TRANSPTR = String("TRANSPTR", ZenviLio.TRANSPTR.TRANSPTRLENGTH);
        DAGNR = Integer();
        VERTREK = Time();
        DEADLINE = Time();
        EINDTIJD = Time();

        DebEmailMessageExtraDagen = Integer();
    }

    public override void InitIndexes()
    {
        // Orders all day rows of one route together, sorted by day number.
        _TRANSPID = Index("TRANSPID")
            ._(TRANSPID)
            ._(DAGNR);
    }
}

/// <summary>
/// One row per route and specific date, holding departure and end times. Unlike TRANSROUTEDAG, it
/// has no deadline column and no primary-key override.
/// </summary>
public class TRANSROUTEDAT : Table
{
    #region Velden

    public FieldInteger TRANSPID;
    public FieldDate DATE;
    public FieldString TRANSPTR;
    public FieldTime VERTREK;
    public FieldTime EINDTIJD;
    #endregion

    #region Indexen

    public IndexBTree _TRANSPID;

    #endregion

    public TRANSROUTEDAT()
    {
        Name = "TRANSROUTEDAT";
    }

    public override void InitFields()
    {
        TRANSPID = Integer();
        DATE = Date();
        TRANSPTR = String("TRANSPTR", ZenviLio.TRANSPTR.TRANSPTRLENGTH);
        VERTREK = Time();
        EINDTIJD = Time();
    }

    public override void InitIndexes()
    {
        // Groups the date rows by route and sorts them by date within each route. This mirrors the
        // per-day index, which uses DAGNR in place of DATE.
        _TRANSPID = Index("TRANSPID")
            ._(TRANSPID)
            ._(DATE);


    }
}

/// <summary>
/// Dit is het gedefinieerde physieke bestand TRANSSCAN.DAT
/// </summary>
#pragma warning disable CS8618
public class TRANSSCAN : Table
{
    #region Velden

    public FieldDateTime BERICHTDATE;
    public FieldString OPDRGLN;
    public FieldString DOCUMENTID;
    public FieldString LOCGLN;
    public FieldString LOCOMS;
    public FieldString LOCNAAM;
    public FieldString LOCPLAATS;
    public FieldDateTime SCANDATE;
    public FieldDateTime CREATIE;
    #endregion

    #region Indexen

    public IndexBTree _DOCUMENTID;

    #endregion

    public TRANSSCAN()
    {
        Name = "TRANSSCAN";
    }

    public override void InitFields()
    {
        BERICHTDATE = DateTime();
        // The GLN columns here are 13 characters wide, matching the fixed 13-digit length of a GS1
        // Global Location Number.
        OPDRGLN = String("OPDRGLN", 13);
        DOCUMENTID = String("DOCUMENTID", 14);
        LOCGLN = String("LOCGLN", 13);
        LOCOMS = String("LOCOMS", 30);
        LOCNAAM = String("LOCNAAM", 10);
        LOCPLAATS = String("LOCPLAATS", 25);
        SCANDATE = DateTime();
        CREATIE = DateTime();
    }

    public override void InitIndexes()
    {
        // Lookups by document id list that document's scans in SCANDATE order, so one document can
        // have several scan rows.
        _DOCUMENTID = Index("DOCUMENTID")
            ._(DOCUMENTID)
            ._(SCANDATE);
    }

}

/// <summary>
/// Dit is het gedefinieerde physieke bestand TransusBestelLog.DAT
/// </summary>
#pragma warning disable CS8618
public class TransusBestelLog : Table<TransusBestelLog>
{
    #region Velden

    /// <summary>
    /// Acts as both primary key (GetPrimaryKey) and the only column of the "ID" index.
    /// </summary>
    public FieldLong Id;
    public FieldString LeverEanCode;
    public FieldDate LeverDatum;
    public FieldString OrderRef;
    /// <summary>
    /// IsWijziging and WijzigingIsVerwerkt are separate flags. The first marks a row as a change
    /// and the second records whether that change has been processed.
    /// </summary>
    public FieldBoolean IsWijziging;
    public FieldString GTINCode;
    public FieldString ExArtnr;
    public FieldString Omschrijving;
    public FieldInteger Aantal;
    public FieldShort Action;
    public FieldDateTime Creatie;
    public FieldString DeliveryPartyGLN;
    public FieldString DebNr;
    public FieldShort VerwerkStatus;
    public FieldBoolean WijzigingIsVerwerkt;
    #endregion

    #region Indexen

    public IndexBTree _Id;

    #endregion

    public TransusBestelLog()
    {
        Name = "TransusBestelLog";
    }

    public override void InitFields()
    {
        Id = Long(size: 279);
        LeverEanCode = String("LeverEanCode", 20);
        LeverDatum = Date();
        OrderRef = String("OrderRef", 20);
        IsWijziging = Boolean();
        GTINCode = String("GTINCode", 20);
        ExArtnr = String("ExArtnr", 10);
        Omschrijving = String("Omschrijving", 50);
        Aantal = Integer();
        Action = Short();
        Creatie = DateTime();
        DeliveryPartyGLN = String("DeliveryPartyGLN", 20);
        DebNr = String("DebNr", 6);
        VerwerkStatus = Short();
        WijzigingIsVerwerkt = Boolean();
    }

    public override void InitIndexes()
    {
        _Id = Index("ID")
            ._(Id);

    }

    /// <summary>
    /// A single-column key. The explicit Field[] element type is written out here, whereas TRANSPTR
    /// relies on new[] inferring it from its one element.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[] { Id };
    }
}

/// <summary>
/// Dit is het gedefinieerde physieke bestand TRANSVERTREK.DAT
/// </summary>
#pragma warning disable CS8618
public class TRANSVERTREK : Table
{
    #region Velden

    /// <summary>
    /// References the route key of TRANSROUTE, and TRANSPTR beside it stores the transporter code
    /// for that departure.
    /// </summary>
    public FieldInteger TRANSPID;
    public FieldString TRANSPTR;
    public FieldDateTime VERTREK;
    public FieldDateTime DEADLINE;
    #endregion

    #region Indexen

    public IndexBTree _TRANSPID;

    #endregion

    public TRANSVERTREK()
    {
        Name = "TRANSVERTREK";
    }

    public override void InitFields()
    {
        TRANSPID = Integer();
        TRANSPTR = String("TRANSPTR", ZenviLio.TRANSPTR.TRANSPTRLENGTH);
        // These are the only fields in this code given an explicit argument,
        // System.DateTime.MinValue. The System prefix keeps the name from binding to the inherited
        // DateTime field factory being called on the same line.
        VERTREK = DateTime(System.DateTime.MinValue);
        DEADLINE = DateTime(System.DateTime.MinValue);
    }

    public override void InitIndexes()
    {
        // Sorts each route's departures by their VERTREK timestamp. Several departures of one
        // route at different times each get their own entry.
        _TRANSPID = Index("TRANSPID")
            ._(TRANSPID)
            ._(VERTREK);
    }
}
