/*
 * Describes the EMAILACC table, one mail account per row: an integer ID, a name, an address, a
 * login user, a server and port, a folder list, an SSL flag, an integer SMTPLINK and a memo
 * HANDTEK. Rows are indexed by ID only.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EMAILACC : Table
{
    public FieldInteger ID;
    public FieldString ACCNAAM;
    public FieldShort TYPE;
    public FieldString MAILADRES;
    public FieldString USER;
    public FieldString PASSW;
    public FieldString SERVER;
    public FieldShort PORT;
    /// <summary>
    /// FOLDERS is one 200-character string, not one row per folder, so everything it holds for an
    /// account must fit in that length.
    /// </summary>
    public FieldString FOLDERS;
    public FieldBoolean SSL;
    /// <summary>
    /// SMTPLINK is a plain integer; no relation or index in this class ties it to any other row.
    /// </summary>
    public FieldInteger SMTPLINK;
    public FieldMemo HANDTEK;
    public IndexBTree _ID;

    
    public EMAILACC()
    {
        Name = "EMAILACC";
    }
    
    public override void InitFields()
    {
        ID = Integer(NameInRows: "ID");
        ACCNAAM = String(NameInRows: "ACCNAAM", Length: 30);
        TYPE = Short(NameInRows: "TYPE");
        MAILADRES = String(NameInRows: "MAILADRES", Length: 100);
        USER = String(NameInRows: "USER", Length: 50);
        PASSW = String(NameInRows: "PASSW", Length: 50);
        SERVER = String(NameInRows: "SERVER", Length: 50);
        PORT = Short(NameInRows: "PORT");
        FOLDERS = String(NameInRows: "FOLDERS", Length: 200);
        SSL = Boolean(NameInRows: "SSL");
        SMTPLINK = Integer(NameInRows: "SMTPLINK");
        HANDTEK = Memo(NameInRows: "HANDTEK");
    }
    
    public override void InitIndexes()
    {
        // A single-column index on ID; this class does not override GetPrimaryKey.
        _ID = Index(NameInRows: "ID").
            _(ID, Direction.Ascending);
    }
    
    
    
    
}
