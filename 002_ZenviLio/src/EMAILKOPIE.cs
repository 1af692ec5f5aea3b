/*
 * Describes the EMAILKOPIE table of EMAIL and TYPE pairs, with a separate index on each column so
 * rows can be found by either one.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EMAILKOPIE : Table
{
    public FieldString EMAIL;
    public FieldShort TYPE;
    public IndexBTree _TYPE;
    public IndexBTree _EMAIL;

    
    public EMAILKOPIE()
    {
        Name = "EMAILKOPIE";
    }
    
    public override void InitFields()
    {
        EMAIL = String(NameInRows: "EMAIL", Length: 50);
        TYPE = Short(NameInRows: "TYPE");
    }
    
    public override void InitIndexes()
    {
        _TYPE = Index(NameInRows: "TYPE").
            _(TYPE, Direction.Ascending);
        // EMAIL is indexed alone, not together with TYPE, so one address stored with several TYPE
        // values gives several entries under the same key.
        _EMAIL = Index(NameInRows: "EMAIL").
            _(EMAIL, Direction.Ascending);
    }
    
    
    
    
}
