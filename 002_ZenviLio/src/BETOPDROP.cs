/*
 * Declares the BETOPDROP table: six columns, with a single B-tree index on the long UID column.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BETOPDROP : Table
{
    public FieldLong UID;
    public FieldString DEBNR;
    public FieldString FACTNR;
    public FieldDateTime CREATED;
    public FieldDateTime RESPONSETS;
    public FieldDouble BEDRAG;

    /// <summary>
    /// Named _ID, but built over the UID column, since this table has no column called ID.
    /// </summary>
    public IndexBTree _ID;

    public BETOPDROP()
    {
        Name = "BETOPDROP";
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        FACTNR = String("FACTNR", 10);
        UID = Long("UID");
        CREATED = DateTime("CREATED");
        RESPONSETS = DateTime("RESPONSETS");
        BEDRAG = Double("BEDRAG", 2);
    }

    public override void InitIndexes()
    {
        _ID = Index("UID")._(UID);
    }
}
