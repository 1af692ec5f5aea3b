/*
 * Declares the database tables for a Pelvirel.Data.Meta schema. Each class sets the table's Name
 * in its constructor and creates its column objects in InitFields. Some classes also build lookup
 * indexes in InitIndexes, links to other tables in InitRelations, or choose key columns in
 * GetPrimaryKey. The indexes, relations and primary keys pass along the field objects that
 * InitFields assigned, so they only work after InitFields has run on the same instance. Classes
 * that derive from the generic Table<T> can give target keys as lambdas over the other table's
 * fields.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio;

/// <summary>
/// Holds one row per quantity of a pick item placed on an internal picking carrier, and links each
/// row to its carrier and to the item's order rows.
/// </summary>
public class InternalPickingCarrierContent : Pelvirel.Data.Meta.Table<InternalPickingCarrierContent>
{
    /// <summary>
    /// Relation fields stay null until InitRelations assigns them, so callers must not use them
    /// before the framework has initialised the table.
    /// </summary>
    public Relation Carrier;
    public Relation PickItem;
    public Relation OrderItem;
    public FieldPrimaryKey Id;
    public FieldLong CarrierId;
    public FieldLong PickItemId;
    public FieldInteger Quantity;
    public InternalPickingCarrierContent() => Name = "InternalPickingCarrierContent";

    /// <summary>
    /// Each relation maps a local field to a key on the target table, and the local field must
    /// already be set by InitFields.
    /// </summary>
    public override void InitRelations()
    {
        // PickItem and OrderItem both use PickItemId as the source key and match it against a
        // BARCODE column. The same stored id therefore resolves against XORDER and ORDERREG alike,
        // and changing PickItemId's type affects both relations.
        PickItem = RelationToOne<XORDER>("PickItem").WithSourceKeys(PickItemId).WithTargetKeys(i => i.BARCODE);
        OrderItem = RelationToOne<ORDERREG>("OrderItem").WithSourceKeys(PickItemId).WithTargetKeys(i => i.BARCODE);
        // Joins CarrierId to the carrier table's Id, so the two fields need compatible types.
        Carrier = RelationToOne<InternalPickingCarrier>("Carrier").WithSourceKeys(CarrierId).WithTargetKeys(i => i.Id);
    }

    public override void InitFields()
    {
        // PrimaryKeyAndIndex makes Id both the primary key and an indexed field, so this table
        // needs no separate InitIndexes or GetPrimaryKey override.
        Id = PrimaryKeyAndIndex("Id");
        CarrierId = Long("CarrierId");
        PickItemId = Long("PickItemId");
        Quantity = Integer("Quantity");
    }
}

/// <summary>
/// This is a non-generic table with a long ID and one index on it, and it declares no relations.
/// </summary>
public class INVBTW : Pelvirel.Data.Meta.Table
{
    public FieldLong ID;
    public FieldString BTWCOD;
    public FieldDouble BTWPERC;
    public FieldDouble BTWBEDRAG;
    public IndexBTree _ID;

    public INVBTW()
    {
        Name = "INVBTW";
    }

    public override void InitFields()
    {
        ID = Long("ID");
        BTWCOD = String("BTWCOD", 2);
        BTWPERC = Double("BTWPERC", 2);
        BTWBEDRAG = Double("BTWBEDRAG", 2);
    }

    public override void InitIndexes()
    {
        // The index is named after its column. Further columns would be added by chaining more
        // `._(field)` calls, as the Agent index in JobAgentPrinter does.
        _ID = Index("ID")._(ID);
    }
}

/// <summary>
/// This is a wide, flat table made mostly of fixed-length string columns with a single index on ID,
/// and it has no relations or primary key override.
/// </summary>
public class INVITEM : Pelvirel.Data.Meta.Table
{
    public FieldLong ID;
    public FieldString ITEMID;
    public FieldDateTime DATUM;
    public FieldString OMSCH;
    public FieldString TYPECODE;
    public FieldDouble BEDRAG;
    public FieldString BTWCOD;
    public FieldString VEILEAN;
    public FieldString VEIL;
    public FieldString VEILCOD;
    public FieldString LEVEAN;
    public FieldString LEVCOD;
    public FieldString LEV;
    public FieldString KOPEREAN;
    public FieldString KOPERNR;
    public FieldString KOPER;
    public FieldInteger AANTAL;
    public FieldInteger INHKOLLI;
    public FieldInteger KOLLI;
    public FieldString ARTNR;
    public FieldString SCODE1;
    public FieldString SCODE2;
    public FieldString SCODE3;
    public FieldString SCODE4;
    public FieldString SCODE5;
    public FieldString SCODE6;
    public FieldString SCODE7;
    public FieldString S1;
    public FieldString S2;
    public FieldString S3;
    public FieldString S4;
    public FieldString S5;
    public FieldString S6;
    public FieldString S7;
    public FieldDouble PRIJS;
    public FieldString BRIEFNR;
    public FieldString VOLGLET;
    public FieldString KLOKNR;
    public FieldString K01;
    public FieldString K02;
    public FieldString K03;
    public FieldString K04;
    public FieldString K05;
    public FieldString K06;
    public FieldString K07;
    public FieldString TRADENOTE;
    public FieldString TRDNOTCOD;
    public FieldString VN;
    public FieldString IV1;
    public FieldString IV2;
    public FieldString AAG;
    public FieldString ACL;
    public IndexBTree _ID;

    public INVITEM()
    {
        Name = "INVITEM";
    }

    public override void InitFields()
    {
        // The numeric second argument to String sets the column width. The same number is used
        // wherever the table stores comparable codes or texts, so a value that is copied between
        // tables must fit the narrower of the two.
        ID = Long("ID");
        ITEMID = String("ITEMID", 26);
        DATUM = DateTime("DATUM");
        OMSCH = String("OMSCH", 70);
        TYPECODE = String("TYPECODE", 3);
        BEDRAG = Double("BEDRAG", 3);
        BTWCOD = String("BTWCOD", 2);
        VEILEAN = String("VEILEAN", 13);
        VEIL = String("VEIL", 70);
        VEILCOD = String("VEILCOD", 3);
        LEVEAN = String("LEVEAN", 13);
        LEVCOD = String("LEVCOD", 35);
        LEV = String("LEV", 70);
        KOPEREAN = String("KOPEREAN", 13);
        KOPERNR = String("KOPERNR", 35);
        KOPER = String("KOPER", 70);
        AANTAL = Integer("AANTAL");
        INHKOLLI = Integer("INHKOLLI");
        KOLLI = Integer("KOLLI");
        ARTNR = String("ARTNR", 10);
        SCODE1 = String("SCODE1", 3);
        SCODE2 = String("SCODE2", 3);
        SCODE3 = String("SCODE3", 3);
        SCODE4 = String("SCODE4", 3);
        SCODE5 = String("SCODE5", 3);
        SCODE6 = String("SCODE6", 3);
        SCODE7 = String("SCODE7", 3);
        S1 = String("S1", 3);
        S2 = String("S2", 3);
        S3 = String("S3", 3);
        S4 = String("S4", 3);
        S5 = String("S5", 3);
        S6 = String("S6", 3);
        S7 = String("S7", 3);
        PRIJS = Double("PRIJS", 3);
        BRIEFNR = String("BRIEFNR", 26);
        VOLGLET = String("VOLGLET", 3);
        KLOKNR = String("KLOKNR", 26);
        K01 = String("K01", 3);
        K02 = String("K02", 3);
        K03 = String("K03", 3);
        K04 = String("K04", 3);
        K05 = String("K05", 3);
        K06 = String("K06", 3);
        K07 = String("K07", 3);
        TRADENOTE = String("TRADENOTE", 70);
        TRDNOTCOD = String("TRDNOTCOD", 3);
        VN = String("VN", 26);
        IV1 = String("IV1", 26);
        IV2 = String("IV2", 26);
        AAG = String("AAG", 26);
        ACL = String("ACL", 26);
    }

    public override void InitIndexes()
    {
        _ID = Index("ID")._(ID);
    }
}

/// <summary>
/// As in the other flat tables, only ID is indexed, so lookups by any other column have no index
/// behind them.
/// </summary>
public class INVKOP : Pelvirel.Data.Meta.Table
{
    public FieldLong ID;
    public FieldString FACTEAN;
    public FieldString FACTDEB;
    public FieldString INVEAN;
    public FieldString INVBTWNR;
    public FieldString FACTVAN;
    public FieldString BETEAN;
    public FieldString BETDEB;
    public FieldString BTWREPEAN;
    public FieldString BTWREPNR;
    public FieldString BTWREP;
    public FieldString FACTNR;
    public FieldDateTime FACTDAT;
    public FieldString FACTVAL;
    public FieldDouble FACTTOT;
    public IndexBTree _ID;

    public INVKOP()
    {
        Name = "INVKOP";
    }

    public override void InitFields()
    {
        ID = Long("ID");
        FACTEAN = String("FACTEAN", 16);
        FACTDEB = String("FACTDEB", 70);
        INVEAN = String("INVEAN", 16);
        INVBTWNR = String("INVBTWNR", 35);
        FACTVAN = String("FACTVAN", 70);
        BETEAN = String("BETEAN", 13);
        BETDEB = String("BETDEB", 70);
        BTWREPEAN = String("BTWREPEAN", 13);
        BTWREPNR = String("BTWREPNR", 35);
        BTWREP = String("BTWREP", 70);
        FACTNR = String("FACTNR", 26);
        FACTDAT = DateTime("FACTDAT");
        FACTVAL = String("FACTVAL", 3);
        FACTTOT = Double("FACTTOT", 2);
    }

    public override void InitIndexes()
    {
        _ID = Index("ID")._(ID);
    }
}

/// <summary>
/// Stores queued jobs with a state, a type, and JSON payload and requirements, and every write to
/// it fires a database notification.
/// </summary>
public class Job : Pelvirel.Data.Meta.Table<Job>
{
    public FieldInteger Id;
    public FieldShort State;
    public FieldDateTime StateChangedOn;
    public FieldDateTime CreatedOn;
    public FieldString Type;
    public FieldJsonb Payload;
    public FieldJsonb Requirements;
    public IndexBTree _Id;
    public IndexBTree _CreatedOn;

    public Job()
    {
        Name = "Job";
        // Unlogged and NoFhisbak change how the table is stored and handled by the framework, and
        // they are set here before any fields exist.
        Unlogged = true;
        NoFhisbak = true;
        // The trigger runs after every insert or update and calls notify_eventstore with the
        // argument 'jobs', so each change to a row triggers a notification.
        AddTrigger("notify_eventstore", "AFTER INSERT OR UPDATE", "notify_eventstore('jobs')");
        // The filter text contains a {0} placeholder on createdon, so it is meant to be formatted
        // with a value. The CreatedOn index declared below matches this column.
        SetExportDebug(false, 1, "createdon >= {0}");
    }

    /// <summary>
    /// Returns the auto-increment Id as the sole key column. That field is only assigned in
    /// InitFields, so calling this method earlier would return an array holding null.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[] { Id };
    }

    public override void InitFields()
    {
        Id = AutoInc("Id");
        State = Short("State", 0);
        StateChangedOn = DateTime("StateChangedOn");
        // When no value is supplied, CreatedOn takes the database's current time through
        // Table.NOW().
        CreatedOn = DateTime("CreatedOn").DefaultValue(() => Table.NOW());
        Type = String("Type", 50, "");
        Payload = Jsonb("Payload");
        Requirements = Jsonb("Requirements");
    }

    public override void InitIndexes()
    {
        _Id = Index("Id")._(Id);
        _CreatedOn = Index("CreatedOn")._(CreatedOn);
    }
}

/// <summary>
/// Stores registered job agents, keyed by a string Id, and gives access to their printers and work
/// spaces.
/// </summary>
public class JobAgent : Pelvirel.Data.Meta.Table<JobAgent>
{
    /// <summary>
    /// Sets the length of JobAgent.Id and of JobAgentPrinter.JobAgentId, so the agent key and the
    /// column that refers to it always stay the same width.
    /// </summary>
    public const int JobAgentIdLength = 40;
    public FieldString Id;
    /// <summary>
    /// The C# member is called Name_ because the Name property already holds the table name (it is
    /// set to "JobAgent" in the constructor), but the column itself is still called "Name".
    /// </summary>
    public FieldString Name_;
    public FieldShort State;
    public FieldDateTime StateChangedOn;
    public FieldDateTime RegisteredOn;
    public FieldJsonb Capabilities;
    public IndexBTree _Id;
    public Relation Printers;
    public Relation WorkSpaces;

    public JobAgent()
    {
        Name = "JobAgent";
    }

    public override Field[] GetPrimaryKey()
    {
        return new Field[] { Id };
    }

    public override void InitRelations()
    {
        // Both to-many relations set only target keys: the printer's JobAgentId and the work
        // space's LocalJobAgentId. These columns are expected to hold this agent's Id.
        Printers = RelationToMany<JobAgentPrinter>("Printers").WithTargetKeys(v => v.JobAgentId);
        WorkSpaces = RelationToMany<WorkSpace>("WorkSpaces").WithTargetKeys(w => w.LocalJobAgentId);
    }

    public override void InitFields()
    {
        Id = String("Id", JobAgentIdLength);
        Name_ = String("Name", 20);
        State = Short("State", 0);
        StateChangedOn = DateTime("StateChangedOn");
        RegisteredOn = DateTime("RegisteredOn").DefaultValue(() => Table.NOW());
        Capabilities = Jsonb("Capabilities");
    }

    public override void InitIndexes()
    {
        _Id = Index("Id")._(Id);
    }
}

/// <summary>
/// Stores the printers each job agent reports and links each one to its agent and to a printer
/// group.
/// </summary>
public class JobAgentPrinter : Pelvirel.Data.Meta.Table<JobAgentPrinter>
{
    public FieldLong Id;
    public FieldString JobAgentId;
    public FieldDateTime CreatedOn;
    public FieldString OSName;
    public FieldString VirtualName;
    public FieldString Location;
    public FieldShort State;
    public FieldDateTime StateChangedOn;
    public FieldLong PrinterGroepId;
    public IndexBTree _Id;
    public IndexBTree _Agent;
    public Relation Agent;
    public Relation PrinterGroep;

    public JobAgentPrinter()
    {
        Name = "JobAgentPrinter";
    }

    public override Field[] GetPrimaryKey()
    {
        return new Field[] { Id };
    }

    public override void InitRelations()
    {
        // The string JobAgentId is matched to JobAgent.Id. Both columns get their width from
        // JobAgent.JobAgentIdLength.
        Agent = RelationToOne<JobAgent>("Agent").WithSourceKeys(JobAgentId).WithTargetKeys(a => a.Id);
        PrinterGroep = RelationToOne<PrinterGroep>("PrinterGroep").WithSourceKeys(PrinterGroepId).WithTargetKeys(a => a.Id);
    }

    public override void InitFields()
    {
        Id = Long("Id", null, 367);
        JobAgentId = String("JobAgentId", JobAgent.JobAgentIdLength);
        OSName = String("OSName", 50);
        VirtualName = String("VirtualName", 50);
        Location = String("Location", 50);
        State = Short("State", 0);
        StateChangedOn = DateTime("StateChangedOn");
        CreatedOn = DateTime("CreatedOn").DefaultValue(() => Table.NOW());
        PrinterGroepId = Long("PrinterGroepId");
    }

    public override void InitIndexes()
    {
        _Id = Index("Id")._(Id);
        // This composite index sorts by agent first and OS name second, so it serves lookups by
        // agent alone or by agent together with printer OS name.
        _Agent = Index("Agent")._(JobAgentId)._(OSName);
    }
}

/// <summary>
/// Stores short counters per DEBNR, a six-character key that is indexed but is not declared as the
/// primary key.
/// </summary>
public class KARDEBSTAT : Pelvirel.Data.Meta.Table
{
    public FieldString DEBNR;
    public FieldShort FACTREG;
    public FieldShort GEPICKT;
    public FieldShort INGEPAKT;
    public FieldShort OPKAR;
    public FieldShort INVERDCONT;
    public FieldShort KARREN;
    public IndexBTree _DEBNR;

    public KARDEBSTAT()
    {
        Name = "KARDEBSTAT";
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        FACTREG = Short("FACTREG");
        GEPICKT = Short("GEPICKT");
        INGEPAKT = Short("INGEPAKT");
        OPKAR = Short("OPKAR");
        INVERDCONT = Short("INVERDCONT");
        KARREN = Short("KARREN");
    }

    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR);
    }
}

public class KARHUBSTAT : Pelvirel.Data.Meta.Table
{
    public FieldInteger HUBCODE;
    public FieldInteger FACTREG;
    public FieldInteger GEPICKT;
    public FieldInteger INGEPAKT;
    public FieldInteger OPKAR;
    public FieldInteger INVERDCONT;
    /// <summary>
    /// Every other counter in this table is an Integer, but KARREN is a Short, so it holds a
    /// smaller range than its neighbours.
    /// </summary>
    public FieldShort KARREN;
    public IndexBTree _HUBCODE;

    public KARHUBSTAT()
    {
        Name = "KARHUBSTAT";
    }

    public override void InitFields()
    {
        HUBCODE = Integer("HUBCODE");
        FACTREG = Integer("FACTREG");
        GEPICKT = Integer("GEPICKT");
        INGEPAKT = Integer("INGEPAKT");
        OPKAR = Integer("OPKAR");
        INVERDCONT = Integer("INVERDCONT");
        KARREN = Short("KARREN");
    }

    public override void InitIndexes()
    {
        _HUBCODE = Index("HUBCODE")._(HUBCODE);
    }
}

/// <summary>
/// Stores locations keyed by a string code, each with two short exit values and a group string.
/// </summary>
public class KARLOCATIE : Pelvirel.Data.Meta.Table
{
    /// <summary>
    /// Sets the width of the location key. Any other column that stores these keys needs the same
    /// length.
    /// </summary>
    public const int KarLocatieLenght = 20;
    /// <summary>
    /// The trailing underscore is there because C# does not allow a member to share its enclosing
    /// class's name, so the column is still called "KARLOCATIE".
    /// </summary>
    public FieldString KARLOCATIE_;
    public FieldShort BANDEXIT1;
    public FieldShort BANDEXIT2;
    public FieldString RONDOGROEP;
    public IndexBTree _KARLOCATIE;

    public KARLOCATIE()
    {
        Name = "KARLOCATIE";
    }

    /// <summary>
    /// Declares the location string as the primary key, and InitIndexes also builds a separate
    /// B-tree index on it.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[] { KARLOCATIE_ };
    }

    public override void InitFields()
    {
        KARLOCATIE_ = String("KARLOCATIE", KarLocatieLenght);
        BANDEXIT1 = Short("BANDEXIT1");
        BANDEXIT2 = Short("BANDEXIT2");
        RONDOGROEP = String("RONDOGROEP", 10);
    }

    public override void InitIndexes()
    {
        _KARLOCATIE = Index("KARLOCATIE")._(KARLOCATIE_);
    }
}

/// <summary>
/// Stores, per transport route, a one-character prefix, a start number, a current number and an
/// order date, keyed by a long ID.
/// </summary>
public class KarLocatieBepaling : Pelvirel.Data.Meta.Table<KarLocatieBepaling>
{
    public FieldInteger TransportRouteID;
    public FieldString CodePreFix;
    public FieldInteger StartNr;
    public FieldInteger CurrentNr;
    public FieldLong ID;
    public FieldDate OrderDate;
    public IndexBTree _TransportRouteID;
    public IndexBTree _ID;

    public KarLocatieBepaling()
    {
        Name = "KarLocatieBepaling";
    }

    /// <summary>
    /// ID is the primary key, while TransportRouteID has only an index, so the schema does not stop
    /// one route from having several rows.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[] { ID };
    }

    public override void InitFields()
    {
        TransportRouteID = Integer("TransportRouteID");
        // CodePreFix is exactly one character wide, so any longer value cannot be stored in this
        // column.
        CodePreFix = String("CodePreFix", 1);
        StartNr = Integer("StartNr");
        CurrentNr = Integer("CurrentNr");
        ID = Long("ID");
        OrderDate = Date("OrderDate");
    }

    /// <summary>
    /// The two indexes support lookups by route and by ID. ID is indexed here as well as being
    /// declared the primary key.
    /// </summary>
    public override void InitIndexes()
    {
        _TransportRouteID = Index("TransportRouteID")._(TransportRouteID);
        _ID = Index("ID")._(ID);
    }
}
