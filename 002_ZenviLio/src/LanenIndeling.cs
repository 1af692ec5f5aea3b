/*
 * Maps the LanenIndeling table for the Pelvirel metadata layer. InitFields defines the columns,
 * GetPrimaryKey makes the row key the BandID, LaanID and Kant triple rather than the identity ID,
 * and InitIndexes adds lookups by DebiteurNR, by that triple, and by two ordering numbers.
 * InitRelations links each row to DEBITEUR, BANDWMS, UserBand, BandDebiteurViaExtern and
 * BandWMSLaan through these same key columns, so changing a key column's name or type affects both
 * the key and the relations built on it.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LanenIndeling : Table<LanenIndeling>
{
    public Relation Debiteur;
    public Relation BANDWMS;
    public Relation BandWMSLaan;
    /// <summary>
    /// Declared without an access modifier, so UserBand and BandDebiteurViaExtern are private and
    /// reachable only inside this class, unlike the three public relations.
    /// </summary>
    Relation UserBand;
    Relation BandDebiteurViaExtern;

    public FieldLong ID;
    public FieldInteger BandID;
    public FieldInteger LaanID;
    public FieldShort Kant;
    public FieldString DebiteurNR;
    public FieldShort Status;
    public FieldShort Prioriteit;
    public FieldInteger LeegVolgordeNummer;
    public FieldString LegenUserId;
    public FieldString SubDebiteurNr;
    public FieldMemo Opmerking;
    public FieldShort ExterneHubcode;
    public FieldString Ordernummer;
    public FieldString HandelingAfkorting;
    public FieldShort HubCode;
    public FieldInteger HuidigAantal;
    public FieldInteger LegenPrioriteit;
    public FieldInteger TotaalKolli;
    public FieldInteger TotaalKolliTeGaan;
    public FieldInteger AantalStelenTeGaan;
    public FieldInteger TePrintenKolli;
    public FieldInteger TePrintenStelen;
    public FieldBoolean BlokkeerLegen;
    public FieldDateTime LegenStart;
    public FieldDateTime Created;
    public FieldDateTime LastUpdate;
    public FieldDateTime LegenOm;
    public FieldString LAANBARCODE;
    public FieldDouble VolumeInDragersTeGaan;

    public IndexBTree _DebiteurNR;
    public IndexBTree _Laan;
    public IndexBTree _LeegVolgordeNummer;
    public IndexBTree _LegenPrioriteit;

    public LanenIndeling()
    {
        Name = "LanenIndeling";
    }

    /// <summary>
    /// Composite key in the order BandID, LaanID, Kant; the LAAN index below holds the same columns
    /// in the order BandID, Kant, LaanID.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return [BandID, LaanID, Kant];
    }

    public override void InitRelations()
    {
        // Only a source key is set here, while the other relations also name their target columns
        // explicitly.
        Debiteur = RelationToOne<DEBITEUR>()
            .WithSourceKeys(DebiteurNR);
        // BandID is matched against BANDWMS.UID, not against a column called BandID.
        BANDWMS = RelationToOne<BANDWMS>()
            .WithSourceKeys(BandID)
            .WithTargetKeys(b => b.UID);
        // Source and target keys are listed in matching order: BandID with BandID, then Kant with
        // Kant.
        UserBand = RelationToOne<UserBand>().WithSourceKeys(BandID, Kant).WithTargetKeys(b => b.BandID, b => b.Kant);
        // A to-many relation: one DebiteurNR value can match several BandDebiteurViaExtern rows
        // through their Debnr column.
        BandDebiteurViaExtern = RelationToMany<BandDebiteurViaExtern>().WithSourceKeys(DebiteurNR).WithTargetKeys(b => b.Debnr);
        // Uses the full BandID, Kant, LaanID triple, the same columns as the primary key, so each
        // row points to one BandWMSLaan row.
        BandWMSLaan = RelationToOne<BandWMSLaan>().WithSourceKeys(BandID, Kant, LaanID).WithTargetKeys(b => b.BandID, b => b.Kant, b => b.LaanID);
    }
    public override void InitFields()
    {
        // ID is an identity column, but GetPrimaryKey leaves it out of the row key.
        ID = Long("ID", identity: true);
        BandID = Integer("BandID");
        LaanID = Integer("LaanID");
        Kant = Short("Kant");
        DebiteurNR = String("DebiteurNR", 6);
        Status = Short("Status");
        Prioriteit = Short("Prioriteit");
        LeegVolgordeNummer = Integer("LeegVolgordeNummer");
        LegenUserId = String("LegenUserId", 8);
        SubDebiteurNr = String("SubDebiteurNr", 6);
        Opmerking = Memo("Opmerking");
        ExterneHubcode = Short("ExterneHubcode");
        Ordernummer = String("Ordernummer", 10);
        HandelingAfkorting = String("HandelingAfkorting", 5);
        HubCode = Short("HubCode");
        HuidigAantal = Integer("HuidigAantal");
        LegenPrioriteit = Integer("LegenPrioriteit");
        TotaalKolli = Integer("TotaalKolli");
        TotaalKolliTeGaan = Integer("TotaalKolliTeGaan");
        AantalStelenTeGaan = Integer("AantalStelenTeGaan");
        TePrintenKolli = Integer("TePrintenKolli");
        TePrintenStelen = Integer("TePrintenStelen");
        BlokkeerLegen = Boolean("BlokkeerLegen");
        LegenStart = DateTime("LegenStart");
        Created = DateTime("Created");
        LastUpdate = DateTime("LastUpdate");
        LegenOm = DateTime("LegenOm");
        LAANBARCODE = String("LAANBARCODE", 6);
        VolumeInDragersTeGaan = Double("VolumeInDragersTeGaan", 5);
    }
    public override void InitIndexes()
    {
        _DebiteurNR = Index()
            ._(DebiteurNR);
        // Named LAAN explicitly; with key order BandID, Kant, LaanID, rows sharing BandID and Kant
        // sit together in the index.
        _Laan = Index("LAAN")
            ._(BandID)
            ._(Kant)
            ._(LaanID);
        _LeegVolgordeNummer = Index()
            ._(LeegVolgordeNummer);
        _LegenPrioriteit = Index()
            ._(LegenPrioriteit);
    }
}
