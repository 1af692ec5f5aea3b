/*
 * Defines the PICKPARTIJ table, whose rows carry a PICKID and VOLGORDE together with PARTIJNR,
 * location, status, picker, scan codes and a MODIFIED timestamp. The constructor also limits the
 * debug export by MODIFIED age. Four B-tree indexes give lookup by pick and sequence, by picker,
 * by newest modification and by cluster.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PICKPARTIJ : Table
{
    public FieldLong PICKID;
    public FieldInteger VOLGORDE;
    public FieldLong PARTIJNR;
    public FieldString LOCATION;
    public FieldInteger CLUSTERID;
    public FieldInteger STATUS;
    public FieldString PICTURE;
    public FieldInteger TOTAL;
    public FieldInteger VE;
    public FieldString PICKER;
    public FieldString EXCEPTION;
    public FieldDateTime MODIFIED;
    public FieldString ARTTXT;
    public FieldLong LPARTIJNR;
    public FieldDouble VOLUME;
    public FieldLong BARCODE;
    public FieldString SCANCODE;
    public FieldString SCANCODE2;
    public FieldString DEBNR;
    public FieldInteger BOSSEN;
    public FieldString Scancode3;

    public IndexBTree _PICKID;
    public IndexBTree _PICKER;
    public IndexBTree _MODIFIED;
    public IndexBTree _CLUSTER;

    public PICKPARTIJ() : base()
    {
        // The name is set as a literal, so it stays PICKPARTIJ even in a subclass, unlike tables
        // that use GetType().Name.
        Name = "PICKPARTIJ";
        // Test.Picking is better off without these records. Replicated Test.Picking databases grow large in this table, while it is only relevant for the current and historic picking.
        // Records older than 30 days can be deleted from all databases.
        SetExportDebug(false, 30, "modified >= {0}");
    }

    public override void InitFields()
    {
        PICKID = Long();
        VOLGORDE = Integer();
        PARTIJNR = Long();
        LOCATION = String(256);
        CLUSTERID = Integer();
        STATUS = Integer();
        PICTURE = String(256);
        TOTAL = Integer();
        VE = Integer();
        PICKER = String(6);
        EXCEPTION = String(32);
        MODIFIED = DateTime();
        ARTTXT = String(50);
        LPARTIJNR = Long();
        VOLUME = Double(5);
        BARCODE = Long();
        SCANCODE = String(25);
        SCANCODE2 = String(25);
        DEBNR = String(6);
        BOSSEN = Integer();
        Scancode3 = String(25);
    }

    public override void InitIndexes()
    {
        _PICKID = Index("PICKID")
            .@_(PICKID)
            .@_(VOLGORDE);

        // Pairs PICKER with MODIFIED so that one picker's rows can be read in time order.
        _PICKER = Index("PICKER")
            .@_(PICKER)
            .@_(MODIFIED);

        // Descending on MODIFIED, so a scan in index order starts at the most recently modified
        // rows, with PICKER as the second key part.
        _MODIFIED = Index("MODIFIED", Direction.Descending)
            .@_(MODIFIED)
            .@_(PICKER);

        _CLUSTER = Index("CLUSTER")
            .@_(CLUSTERID);
    }
}
