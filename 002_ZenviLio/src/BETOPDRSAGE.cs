/*
 * Declares the BETOPDRSAGE table's eight columns and two B-tree indexes, one on the CREATED
 * timestamp and one on ID; no primary key is overridden.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BETOPDRSAGE : Table
{
    public FieldString DEBNR;
    public FieldString FACTNR;
    public FieldDateTime CREATED;
    public FieldDateTime RESPONSETS;
    public FieldString VPSTXID;
    public FieldString SECKEY;
    /// <summary>
    /// ID is created with Integer here, whereas BETODPAYSQ creates its ID with Long.
    /// </summary>
    public FieldInteger ID;
    public FieldDouble BEDRAG;

    /// <summary>
    /// The CREATED index sits beside the ID index, so rows can be looked up by either column.
    /// </summary>
    public IndexBTree _CREATED;
    public IndexBTree _ID;

    public BETOPDRSAGE()
    {
        Name = "BETOPDRSAGE";
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        FACTNR = String("FACTNR", 10);
        CREATED = DateTime("CREATED");
        RESPONSETS = DateTime("RESPONSETS");
        VPSTXID = String("VPSTXID", 38);
        SECKEY = String("SECKEY", 10);
        ID = Integer("ID");
        BEDRAG = Double("BEDRAG", 2);
    }

    public override void InitIndexes()
    {
        _CREATED = Index("CREATED")._(CREATED);
        _ID = Index("ID")._(ID);
    }
}
