/*
 * Describes the EVENEMENTEN table, one row per EVENTCODE with an EVENTTXT and a FROMDATE to TODATE
 * range, indexed by EVENTCODE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EVENEMENTEN : Table
{
    public FieldShort EVENTCODE;
    public FieldString EVENTTXT;
    public FieldDate FROMDATE;
    public FieldDate TODATE;
    public IndexBTree _EVENTCODE;

    
    public EVENEMENTEN()
    {
        Name = "EVENEMENTEN";
    }
    
    public override void InitFields()
    {
        EVENTCODE = Short(NameInRows: "EVENTCODE");
        EVENTTXT = String(NameInRows: "EVENTTXT", Length: 30);
        // FROMDATE and TODATE are date-only fields, and nothing in this class checks that FROMDATE
        // is not later than TODATE.
        FROMDATE = Date(NameInRows: "FROMDATE");
        TODATE = Date(NameInRows: "TODATE");
    }
    
    public override void InitIndexes()
    {
        _EVENTCODE = Index(NameInRows: "EVENTCODE").
            _(EVENTCODE, Direction.Ascending);
    }
    
    
    
    
}
