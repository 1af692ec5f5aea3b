/*
 * Describes the BoxScanQueue table. Each row, keyed by a long ID, holds a box code, a barcode,
 * creation and processing times with their user ids, an integer VerwerkStatus and a memo
 * FailureReden. InitFields has to run before GetPrimaryKey or InitIndexes, because both read the
 * field objects it creates.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BoxScanQueue : Table<BoxScanQueue>
{
    public FieldLong ID;
    public FieldString BoxCode;
    public FieldDateTime Creatie;
    public FieldInteger VerwerkStatus;
    public FieldString Barcode;
    public FieldString CreatieUserID;
    public FieldDateTime Verwerkt;
    public FieldString VerwerkUserID;
    public FieldMemo FailureReden;
    public IndexBTree _ID;
    public IndexBTree _Status;

    public BoxScanQueue()
    {
        Name = "BoxScanQueue";
    }

    public override Field[] GetPrimaryKey()
    {
        return new FieldLong[] { ID };
    }

    public override void InitFields()
    {
        ID = Long("ID", null, null, null, false);
        // BoxCode passes size 6, matching BOX.BOXCOD.
        BoxCode = String("BoxCode", 6, null, null);
        Barcode = String("Barcode", 50, null, null);
        CreatieUserID = String("CreatieUserID", 8, null, null);
        VerwerkUserID = String("VerwerkUserID", 8, null, null);
        FailureReden = Memo("FailureReden", null, null);
        Creatie = DateTime("Creatie", null, null);
        Verwerkt = DateTime("Verwerkt", null, null);
        VerwerkStatus = Integer("VerwerkStatus", null, null, null);
    }

    public override void InitIndexes()
    {
        _ID = Index("ID", Direction.Ascending, false)._(ID, Direction.Ascending);
        // The Status index sorts by box code, then VerwerkStatus, then Creatie descending. For one
        // box and one status value, the newest rows therefore come first: rows created at 09:00
        // and 10:00 list the 10:00 row first.
        _Status = Index("Status", Direction.Ascending, false)
            ._(BoxCode, Direction.Ascending)
            ._(VerwerkStatus, Direction.Ascending)
            ._(Creatie, Direction.Descending);
    }
}
