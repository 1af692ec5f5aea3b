/*
 * Describes database tables to the Pelvirel.Data.Meta layer: each class names its table in the
 * constructor, builds typed column objects in InitFields, links those columns to other tables in
 * InitRelations, declares B-tree indexes in InitIndexes and, where overridden, lists key columns
 * in GetPrimaryKey. The column fields stay null until InitFields assigns them, so InitRelations,
 * InitIndexes and GetPrimaryKey depend on InitFields having run first; otherwise they would pass
 * null columns on. The tables form groups: BraratoRit with BraratoRitArtikel, BraratoRitDebiteur
 * and BraratoRitKostKorting; Floritrack with FloritrackDeelLevering and FloritrackStatus; plus
 * three standalone tables.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data;
using System;

namespace ZenviLio;

/// <summary>
/// Keyed on an integer Id that BraratoRitArtikel rows carry in RITID and BraratoRitKostKorting rows
/// carry in BraratoRitId.
/// </summary>
public class BraratoRit : Pelvirel.Data.Meta.Table<BraratoRit> {
    public BraratoRit() {
        this.Name = "BraratoRit";
    }
    public override void InitFields() {
        // The same Id column is marked with Key, returned by GetPrimaryKey and covered by the _Id
        // index.
        Id = Integer($"Id").Key(270);
        TypeRit = Short($"TypeRit");
        LijnCode = String($"LijnCode", 5);
        BestellijstCode = String($"BestellijstCode", 6);
        BestelSublijstCode = String($"BestelSublijstCode", 6);
        UserId = String($"UserId", 8);
        DatumRit = Date($"DatumRit");
        Creatie = DateTime($"Creatie");
        DebiteurGroepCode = Integer($"DebiteurGroepCode");
        Bezig = Boolean($"Bezig");
        BraratoProfielId = Long($"BraratoProfielId");
        RetourlijstCode = String($"RetourlijstCode", 6);
        DeviceID = String($"DeviceID", 10);
        VoorCod = String($"VoorCod", 6);
        // SyncOpenPosten is the only column here given a default, so new rows start as true, while
        // Bezig and SyncPrijzenInValuta declare none.
        SyncOpenPosten = Boolean($"SyncOpenPosten").Default(true);
        TextLetter = String($"TextLetter", 1);
        SyncPrijzenInValuta = Boolean($"SyncPrijzenInValuta");
        DigitalPreprintFilename = String($"DigitalPreprintFilename", 260);
    }
    public override void InitRelations() {
        User = RelationToOne<USERS>($"User").WithSourceKeys(UserId).WithTargetKeys(a => a.USERID);
        // Source and target keys pair in listed order, so BestellijstCode matches BESTCOD and
        // BestelSublijstCode matches BESTSUB.
        Bestellijst = RelationToOne<BESTLIST>($"Bestellijst").WithSourceKeys(BestellijstCode, BestelSublijstCode).WithTargetKeys(a => a.BESTCOD, a => a.BESTSUB);
        DebiteurGroep = RelationToOne<DEBGROEP>($"DebiteurGroep").WithSourceKeys(DebiteurGroepCode).WithTargetKeys(a => a.GROEPCOD);
        BraratoProfiel = RelationToOne<BraratoProfiel>($"BraratoProfiel").WithSourceKeys(BraratoProfielId).WithTargetKeys(a => a.Id);
        // Matches this table's Id against RITID, so one row here can own many BraratoRitArtikel
        // rows.
        Artikelen = RelationToMany<BraratoRitArtikel>($"Artikelen").WithSourceKeys(Id).WithTargetKeys(a => a.RITID);
        BraratoRitKostKorting = RelationToMany<BraratoRitKostKorting>($"BraratoRitKostKorting").WithTargetKeys(a => a.BraratoRitId);
        Voorraad = RelationToOne<VOORRAAD>($"Voorraad").WithSourceKeys(VoorCod).WithTargetKeys(a => a.VOORCOD);
        // DebiteurGroep and DebiteurGroepKoppel both start from DebiteurGroepCode: one resolves a
        // single DEBGROEP row, the other collects every DEBNRGPCOD row with the same GROEPCOD.
        DebiteurGroepKoppel= RelationToMany<DEBNRGPCOD>($"DebiteurGroepKoppel").WithSourceKeys(DebiteurGroepCode).WithTargetKeys(a => a.GROEPCOD);
    }
    public override void InitIndexes() {
        _Id = Index($"ID")._(Id);
        // Ordered LijnCode then UserId, so searches on LijnCode alone or on both columns can use
        // it, but a search on UserId alone cannot.
        _LijnCodeUserId = Index($"LijnCodeUserId")._(LijnCode)._(UserId);
    }
    public override Field[] GetPrimaryKey() => new Field[] { Id };
    public Relation User;
    public Relation Bestellijst;
    public Relation DebiteurGroep;
    public Relation BraratoProfiel;
    public Relation Artikelen;
    public Relation BraratoRitKostKorting;
    public Relation Voorraad;
    public Relation DebiteurGroepKoppel;
    public FieldInteger Id;
    public FieldShort TypeRit;
    public FieldString LijnCode;
    public FieldString BestellijstCode;
    public FieldString BestelSublijstCode;
    public FieldString UserId;
    public FieldInteger DebiteurGroepCode;
    public FieldDate DatumRit;
    public FieldDateTime Creatie;
    public FieldBoolean Bezig;
    public FieldLong BraratoProfielId;
    public FieldString RetourlijstCode;
    public FieldString DeviceID;
    public FieldString VoorCod;
    public FieldBoolean SyncOpenPosten;
    public FieldString TextLetter;
    public FieldBoolean SyncPrijzenInValuta;
    public FieldString DigitalPreprintFilename;
    public IndexBTree _Id;
    public IndexBTree _LijnCodeUserId;
}

/// <summary>
/// Each row pairs a RITID holding the owning BraratoRit Id with an article number in ARTNR.
/// </summary>
public class BraratoRitArtikel : Pelvirel.Data.Meta.Table<BraratoRitArtikel> {
    public BraratoRitArtikel() {
        this.Name = "BraratoRitArtikel";
    }
    public override void InitFields() {
        
        RITID = Integer($"RITID");
        ARTNR = String($"ARTNR", 10);
    }
    public override void InitRelations() {
        // A to-many link, so one ARTNR value can yield several ARTIKEL rows sharing that number.
        Artikel = RelationToMany<ARTIKEL>($"Artikel").WithSourceKeys(ARTNR).WithTargetKeys(p => p.ARTNR);
    }
    public Relation Artikel;
    public FieldInteger RITID;
    public FieldString ARTNR;
}

/// <summary>
/// The key is BraratoRitId plus DebiteurNummer, so a given DebiteurNummer can appear once per
/// BraratoRit Id, not twice under the same one.
/// </summary>
public class BraratoRitDebiteur : Pelvirel.Data.Meta.Table<BraratoRitDebiteur>
{
    public BraratoRitDebiteur() {
        this.Name = "BraratoRitDebiteur";
    }
    public override void InitFields() {
        BraratoRitId = Integer($"BraratoRitId");
        DebiteurNummer = String($"DebiteurNummer", 6);
    }

    public override void InitRelations() {
        Debiteur = RelationToMany<DEBITEUR>($"Debiteur").WithSourceKeys(DebiteurNummer);
    }
    public override Field[] GetPrimaryKey() {
        return new Field[] { BraratoRitId, DebiteurNummer };
    }
    public Relation Debiteur;
    public FieldInteger BraratoRitId;
    public FieldString DebiteurNummer;
}

/// <summary>
/// Lines attached to a BraratoRit through BraratoRitId, each holding an amount, a percentage and a
/// Type, and pointing to a BERFACT row through a two-part code.
/// </summary>
public class BraratoRitKostKorting : Pelvirel.Data.Meta.Table<BraratoRitKostKorting> {
    public BraratoRitKostKorting() {
        this.Name = "BraratoRitKostKorting";
    }
    public override void InitFields() {
        Id = Integer($"Id").Key(306);
        BraratoRitId = Integer($"BraratoRitId");
        KostKortingAfdeling = String($"KostKortingAfdeling", 1);
        KostKortingCode = String($"KostKortingCode", 6);
        Bedrag = Double($"Bedrag");
        Percentage = Double($"Percentage");
        Type = Short($"Type");
    }
    public override void InitRelations() {
        // KostKortingAfdeling pairs with AFDELING and KostKortingCode with BERCOD, in listed
        // order.
        BerFact = RelationToOne<BERFACT>($"BerFact").WithSourceKeys(KostKortingAfdeling, KostKortingCode).WithTargetKeys(a => a.AFDELING, a => a.BERCOD);
    }
    public override Field[] GetPrimaryKey() => new Field[] { Id };
    public override void InitIndexes() {
        // Lets all lines for one BraratoRitId be found by index; the BraratoRitKostKorting
        // relation on BraratoRit targets this column.
        _BraratoRitId = Index($"BraratoRitId")._(BraratoRitId);
    }
    public Relation BerFact;
    public FieldInteger Id;
    public FieldInteger BraratoRitId;
    public FieldString KostKortingAfdeling;
    public FieldString KostKortingCode;
    public FieldDouble Bedrag;
    public FieldDouble Percentage;
    public FieldShort Type;
    public IndexBTree _BraratoRitId;
}

/// <summary>
/// Derives from the non-generic Table, unlike the other classes, and stores GROOTTE as text of
/// declared length 50 beside TABELNAAM and GEMAILD.
/// </summary>
public class PelvirelDebiteurTabelGroottes : Pelvirel.Data.Meta.Table
{
    public PelvirelDebiteurTabelGroottes() 
    {
        this.Name = "PelvirelDebiteurTabelGroottes";
    }
    public override void InitFields() {
        GEMAILD = DateTime($"GEMAILD");
        DEBNR = String($"DEBNR", 100);
        TABELNAAM = String($"TABELNAAM", 100);
        GROOTTE = String($"GROOTTE", 50);
    }
    public override void InitIndexes() {
        _DEBNR = Index($"DEBNR")._(DEBNR);
    }
    public FieldDateTime GEMAILD;
    public FieldString DEBNR;
    public FieldString TABELNAAM;
    public FieldString GROOTTE;
    public IndexBTree _DEBNR;
}

/// <summary>
/// Its long Id is the join column for both child relations: FloritrackDeelLevering through
/// FloritrackId and DOOSINH through TrackTraceId.
/// </summary>
public class Floritrack : Table<Floritrack> 
{
    /// <summary>
    /// Uses nameof, so renaming the class also renames the mapped table.
    /// </summary>
    public Floritrack() => Name = nameof(Floritrack);
    /// <summary>
    /// Returns a FieldLong[] as Field[] through C# array covariance; storing any other Field type
    /// into that array would throw ArrayTypeMismatchException.
    /// </summary>
    public override Field[] GetPrimaryKey() => new FieldLong[] { Id };
    public override void InitRelations() {
        // Joins this table's Id, not its own TrackTraceId column, to DOOSINH.TrackTraceId.
        DozenInhoud = RelationToMany<DOOSINH>($"DozenInhoud").WithSourceKeys(Id).WithTargetKeys(a => a.TrackTraceId);
        DeelLeveringen = RelationToMany<FloritrackDeelLevering>($"DeelLeveringen").WithSourceKeys(Id).WithTargetKeys(a => a.FloritrackId);
        Leverancier = RelationToOne<LEVER>($"Leverancier").WithSourceKeys(LevCod).WithTargetKeys(a => a.LEVCOD);
    }
    public override void InitFields() {
        Id = Long($"Id").Key(282);
        TrackTraceId = Long($"TrackTraceId");
        VerpakkingId = Long($"VerpakkingId");
        FustCode = String($"FustCode", 6);
        ShipmentId = Integer($"ShipmentId");
        PostedAt = DateTime($"PostedAt");
        PickupAt = DateTime($"PickupAt");
        DeliverAt = DateTime($"DeliverAt");
        Created = DateTime($"Created");
        UserId = String($"UserId", 8);
        LevCod = String($"LevCod", 6);
        AfgeleverdBij = Short($"AfgeleverdBij");
        PrintedAt = DateTime($"PrintedAt");
    }
    public override void InitIndexes() {
        _TrackTraceId = Index($"TrackTraceId")._(TrackTraceId);
    }
    public Relation DeelLeveringen;
    public Relation Leverancier;
    public Relation DozenInhoud;
    public FieldLong Id;
    public FieldLong TrackTraceId;
    public FieldLong VerpakkingId;
    public FieldString FustCode;
    /// <summary>
    /// Obsolete, verwijst ShipmentId naar de FloritrackDeelLevering.
    /// </summary>
    [Obsolete]
    public FieldInteger ShipmentId;
    public FieldDateTime PostedAt;
    public FieldDateTime PickupAt;
    public FieldDateTime DeliverAt;
    public FieldDateTime Created;
    public FieldString UserId;
    public FieldString LevCod;
    public FieldShort AfgeleverdBij;
    public FieldDateTime PrintedAt;
    public IndexBTree _TrackTraceId;
}

/// <summary>
/// Child rows of Floritrack linked through FloritrackId, each tied to a DEBITEUR by DebiteurNummer
/// and to status rows by ShipmentId.
/// </summary>
public class FloritrackDeelLevering : Table<FloritrackDeelLevering> 
{
    public FloritrackDeelLevering() => Name = nameof(FloritrackDeelLevering);
    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }
    public override void InitRelations() {
        Debiteur = RelationToOne<DEBITEUR>($"Debiteur").WithSourceKeys(DebiteurNummer).WithTargetKeys(a => a.DEBNR);
        // Joins on ShipmentId rather than Id, so two rows sharing a ShipmentId see the same
        // FloritrackStatus rows.
        Statussen = RelationToMany<FloritrackStatus>($"Statussen").WithSourceKeys(ShipmentId).WithTargetKeys(a => a.ShipmentId);
    }
    public override void InitFields() {
        Id = Long($"Id").Key(284);
        FloritrackId = Long($"FloritrackId");
        Volgnummer = Integer($"Volgnummer");
        DebiteurNummer = String($"DebiteurNummer", 6);
        OrderNummer = String($"OrderNummer", 10);
        Status = Short($"Status");
        DocumentId = Integer($"DocumentId");
        Modify = DateTime($"Modify");
        Created = DateTime($"Created");
        UserId = String($"UserId", 8);
        ShipmentId = Integer($"ShipmentId");
    }
    public override void InitIndexes() {
        // Supports the DeelLeveringen relation on Floritrack, which looks rows up here by
        // FloritrackId.
        _FloritrackId = Index($"FloritrackId")._(FloritrackId);
    }
    public Relation Debiteur;
    public Relation Statussen;
    public FieldLong Id;
    public FieldLong FloritrackId;
    public FieldInteger Volgnummer;
    public FieldString DebiteurNummer;
    public FieldString OrderNummer;
    public FieldShort Status;
    public FieldInteger DocumentId;
    public FieldDateTime Modify;
    public FieldDateTime Created;
    public FieldString UserId;
    public FieldInteger ShipmentId;
    public IndexBTree _FloritrackId;
}

/// <summary>
/// Declares no relations and no primary key override; the ORDER index on Debnr then Ordnr is its
/// only lookup path.
/// </summary>
[Obsolete("Verhuisd naar 2 nieuwe tabellen: Floritrack en FloritrackDeelLevering")]
public class FloritrackShipment : Pelvirel.Data.Meta.Table<FloritrackShipment>
{
    public FloritrackShipment() {
        this.Name = "FloritrackShipment";
    }
    public override void InitFields() {
        Debnr = String($"Debnr", 6);
        Ordnr = String($"Ordnr", 10);
        ShipmentId = Integer($"ShipmentId");
        DocumentId = Integer($"DocumentId");
        Uitgegeven = Boolean($"Uitgegeven");
        Creatie = DateTime($"Creatie");
    }

    public override void InitIndexes() {
        _Order = Index($"ORDER")._(Debnr)._(Ordnr);
    }
    public FieldString Debnr;
    public FieldString Ordnr;
    public FieldInteger ShipmentId;
    public FieldInteger DocumentId;
    public FieldBoolean Uitgegeven;
    public FieldDateTime Creatie;
    public IndexBTree _Order;
}

/// <summary>
/// Keeps a history of Status texts per ShipmentId, each with its StatusReceived time and a
/// JsonFileName of declared length 36.
/// </summary>
public class FloritrackStatus : Pelvirel.Data.Meta.Table<FloritrackStatus> 
{
    public FloritrackStatus() {
        this.Name = "FloritrackStatus";
    }
    public override Field[] GetPrimaryKey() => new FieldLong[] { Id };
    public override void InitFields() {
        Id = Long($"Id").Key(302);
        ShipmentId = Integer($"ShipmentId");
        Status = String($"Status", 25);
        StatusReceived = DateTime($"StatusReceived");
        Creatie = DateTime($"Creatie");
        JsonFileName = String($"JsonFileName", 36);
    }
    public override void InitIndexes() {
        // Ordered ShipmentId then StatusReceived, so one shipment's statuses can be read in
        // receipt-time order; it matches the Statussen relation on FloritrackDeelLevering.
        _ShipmentId = Index($"ShipmentId")._(ShipmentId)._(StatusReceived);
    }
    public FieldLong Id;
    public FieldInteger ShipmentId;
    public FieldString Status;
    public FieldDateTime StatusReceived;
    public FieldDateTime Creatie;
    public FieldString JsonFileName;
    public IndexBTree _ShipmentId;
}
public class FormLog : Pelvirel.Data.Meta.Table<FormLog> 
{
    public FormLog() {
        this.Name = "FormLog";
    }
    public override void InitFields() {
    

    // Builds ID through PrimaryKeyAndIndex as a FieldPrimaryKey instead of a typed field with Key,
    // and this class does not override GetPrimaryKey.
    ID = PrimaryKeyAndIndex($"ID");
 
    SESSIONUID = String($"SESSIONUID",40);

    TYPE = Integer($"TYPE");

    REFERENCE = String($"REFERENCE",100);

    FORMSUBJECT = String($"FORMSUBJECT",100);

    USERID = String($"USERID",40);

    // Length 45 fits the longest textual IPv6 form, an IPv6 address with an embedded IPv4 part.
    IPADDRESS = String($"IPADDRESS",45);

    USERAGENT = String($"USERAGENT",255);

    // DATA is a Memo column, the only column in these tables declared without a length.
    DATA = Memo($"DATA");

    TIMESTAMP = DateTime($"TIMESTAMP");
    }

    public override void InitIndexes() {
    

    _UID = Index($"ID")._(ID);
    }
    public FieldPrimaryKey ID;

    public FieldString SESSIONUID;

    public FieldInteger TYPE;

    public FieldString REFERENCE;

    public FieldString FORMSUBJECT;

    public FieldString USERID;

    public FieldString IPADDRESS;

    public FieldString USERAGENT;

    public FieldMemo DATA;

    public FieldDateTime TIMESTAMP;


    public IndexBTree _UID;
}
