/*
 * Maps the VERSCHEP table, keyed by VID, and declares how each row links to lookup and partner
 * tables. InitFields creates the field objects. InitRelations then hands those same objects to
 * RelationToOne or RelationToMany as source keys, and InitIndexes builds indexes on VID and
 * ARCHIVETS. Both of these later steps pass field references, so they rely on InitFields having
 * assigned them first. Most relations name only a source field and leave the target side to the
 * related table's key.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VERSCHEP : Table<VERSCHEP>
{
    /// <summary>
    /// These relation handles are filled by InitRelations. Several point at the same table (HAVEN,
    /// Airport, LogisticAgent) and differ only in the source field they join on.
    /// </summary>
    public Relation AccLevBestVerds;
    public Relation ContainerStatus;
    public Relation HarborDeparture;
    public Relation HarborArrival;
    public Relation ShipmentCondition;
    public Relation CustomsClearanceStatus;
    public Relation ExpeditionLocation;
    public Relation AirportDeparture;
    public Relation AirportArrival;
    public Relation LeverLocatieRelatie;
    public Relation IncoTermRelatie;
    public Relation Inklaarder;
    public Relation TussenPersoon;
    public Relation VervCode;

    public FieldLong VID;
    /// <summary>
    /// HAVENVERT, HAVENAANK, VCOND and STATINKL hold text. The relations below join on the numeric
    /// HAVVERTID, HAVAANKID, VERSCONDID and INKLSTATID instead.
    /// </summary>
    public FieldString GEMETEN, HAVENVERT, HAVENAANK, VCOND, VTYPE, VNUMMER;
    public FieldDate VDATE;
    public FieldDateTime LOSDATE;
    public FieldDate VERWLOSDAT;
    public FieldString LOSTRANS;
    public FieldMemo OPMERK;
    public FieldDateTime CREATIE;
    public FieldDouble TRANSKOST;
    public FieldString SCHIPNAAM;
    public FieldDate AANKDATUM;
    public FieldInteger AANTAL;
    public FieldShort BEHAND;
    public FieldDouble KOSTPRIJS;
    public FieldString DOSSIER;
    public FieldShort VERVCOD;
    public FieldString STATINKL;
    public FieldShort CONTSTATID;
    public FieldShort VERSCONDID;
    public FieldShort INKLSTATID;
    public FieldShort HAVVERTID;
    public FieldShort HAVAANKID;
    public FieldDouble DEFKOERS;
    public FieldBoolean DEFINITIEF;
    public FieldDateTime ARCHIVETS;
    public FieldDateTime BINNENTIJD;
    public FieldBoolean ISAFTUIN;
    public FieldMemo OPMMAGAZ;
    public FieldString LaadTransporteur, LandVanInklaren;
    public FieldLong TussenPersoonID, InklaarderID;
    public FieldString ExpeditieLocatie, ContainerNummer, AWBNummer;
    public FieldBoolean DouaneInspectie;
    public FieldMemo DouaneDetails;
    public FieldInteger AirportDepartureID, AirportArrivalID;
    public FieldLong LeverlocatieID;
    public FieldString IncoTerm;
    public FieldBoolean SentCrossdockList;
    public FieldString CreatedBy;

    public IndexBTree _VID, _ARCHIVETS;

    public VERSCHEP()
    { Name = "VERSCHEP"; }

    public override Field[] GetPrimaryKey() => [VID];

    public override void InitRelations()
    {
        // Only the target side is set here: ACCLEVBESTVERD rows are matched through their
        // ShipmentID field. No source field is given, unlike in every RelationToOne below.
        AccLevBestVerds = RelationToMany<ACCLEVBESTVERD>("AccLevBestVerds")
            .WithTargetKeys(s => s.ShipmentID);

        ContainerStatus = RelationToOne<CONTSTAT>("ContainerStatus").WithSourceKeys(CONTSTATID);
        HarborDeparture = RelationToOne<HAVEN>("HarborDeparture").WithSourceKeys(HAVVERTID);
        HarborArrival = RelationToOne<HAVEN>("HarborArrival").WithSourceKeys(HAVAANKID);
        // VERSCONDID is a Short and joins VERSCOND, whose primary key VCID is also a Short.
        ShipmentCondition = RelationToOne<VERSCOND>("ShipmentCondition").WithSourceKeys(VERSCONDID);
        CustomsClearanceStatus = RelationToOne<INKLSTAT>("CustomsClearanceStatus").WithSourceKeys(INKLSTATID);
        ExpeditionLocation = RelationToOne<EXLOCATIE>("ExpeditionLocation").WithSourceKeys(ExpeditieLocatie);
        AirportDeparture = RelationToOne<Airport>("AirportDeparture").WithSourceKeys(AirportDepartureID);
        AirportArrival = RelationToOne<Airport>("AirportArrival").WithSourceKeys(AirportArrivalID);
        LeverLocatieRelatie = RelationToOne<Leverlocaties>("LeverLocatieRelatie").WithSourceKeys(LeverlocatieID);
        // IncoTerm is a 10-character string, and its target field INCOTERM is named explicitly.
        // This is the only RelationToOne in this class that names its target key.
        IncoTermRelatie = RelationToOne<INCOTERMS>("IncoTermRelatie").WithSourceKeys(IncoTerm).WithTargetKeys(i => i.INCOTERM);
        // Inklaarder and TussenPersoon both point at LogisticAgent and are told apart only by
        // InklaarderID versus TussenPersoonID.
        Inklaarder = RelationToOne<LogisticAgent>("Inklaarder").WithSourceKeys(InklaarderID);
        TussenPersoon = RelationToOne<LogisticAgent>("TussenPersoon").WithSourceKeys(TussenPersoonID);
        // VERVCOD is a Short and matches VERVCODE's primary key, which has the same name and type.
        VervCode = RelationToOne<VERVCODE>("VervCode").WithSourceKeys(VERVCOD);
    }

    public override void InitFields()
    {
        VID         = Long("VID", null, 107);
        GEMETEN     = String("GEMETEN", 6);
        HAVENVERT   = String("HAVENVERT", 20);
        HAVENAANK   = String("HAVENAANK", 20);
        VCOND       = String("VCOND", 3);
        VTYPE       = String("VTYPE", 25);
        VNUMMER     = String("VNUMMER", 20);
        VDATE       = Date("VDATE");
        LOSDATE     = DateTime("LOSDATE");
        VERWLOSDAT  = Date("VERWLOSDAT");
        LOSTRANS    = String("LOSTRANS", 25);
        OPMERK      = Memo("OPMERK");
        CREATIE     = DateTime("CREATIE");
        TRANSKOST   = Double("TRANSKOST");
        SCHIPNAAM   = String("SCHIPNAAM", 50);
        AANKDATUM   = Date("AANKDATUM");
        AANTAL      = Integer("AANTAL");
        BEHAND      = Short("BEHAND");
        KOSTPRIJS   = Double("KOSTPRIJS");
        DOSSIER     = String("DOSSIER", 10);
        VERVCOD     = Short("VERVCOD");
        STATINKL    = String("STATINKL", 20);
        CONTSTATID  = Short("CONTSTATID");
        VERSCONDID  = Short("VERSCONDID");
        INKLSTATID  = Short("INKLSTATID");
        HAVVERTID   = Short("HAVVERTID");
        HAVAANKID   = Short("HAVAANKID");
        DEFKOERS    = Double("DEFKOERS", 5);
        DEFINITIEF  = Boolean("DEFINITIEF");
        ARCHIVETS   = DateTime("ARCHIVETS");
        BINNENTIJD  = DateTime("BINNENTIJD");
        ISAFTUIN     = Boolean("ISAFTUIN");
        OPMMAGAZ    = Memo("OPMMAGAZ");
        // LaadTransporteur, LandVanInklaren and ExpeditieLocatie are 6-character codes; only
        // ExpeditieLocatie is wired to a relation (EXLOCATIE).
        LaadTransporteur = String("LaadTransporteur", 6);
        LandVanInklaren = String("LandVanInklaren", 6);
        TussenPersoonID = Long("TussenPersoonID");
        InklaarderID    = Long("InklaarderID");
        ExpeditieLocatie= String("ExpeditieLocatie", 6);
        ContainerNummer = String("ContainerNummer", 20);
        AWBNummer       = String("AWBNummer", 20);
        DouaneInspectie = Boolean("DouaneInspectie");
        DouaneDetails   = Memo("DouaneDetails");
        // These are Integer rather than Short and feed the two Airport relations, whereas the
        // harbour ids HAVVERTID and HAVAANKID are Short.
        AirportDepartureID = Integer("AirportDepartureID");
        AirportArrivalID   = Integer("AirportArrivalID");
        LeverlocatieID  = Long("LeverlocatieID");
        IncoTerm        = String("IncoTerm", 10);
        SentCrossdockList = Boolean("SentCrossdockList");
        CreatedBy       = String("CreatedBy", 8);
    }

    public override void InitIndexes()
    {
        // _VID covers the primary key field, and _ARCHIVETS gives ordered lookup by archive
        // timestamp.
        _VID        = Index("VID").With(VID);
        _ARCHIVETS  = Index("ARCHIVETS").With(ARCHIVETS);
    }
}
