/*
 * Table schema of an integer STATNR and a 50-character STATNAAM, indexed only by STATNR.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VIORSTAT : Table
{
    public FieldInteger STATNR;
    
    public FieldString STATNAAM;
    
    public IndexBTree _STATNR;

    public VIORSTAT() : base() => Name = "VIORSTAT";

    public override void InitFields()
    {
        STATNR = Integer();
        STATNAAM = String(size: 50);
    }

    public override void InitIndexes()
    {
        // Single-field key over STATNR; STATNAAM takes no part in any index.
        _STATNR = Index("STATNR") + STATNR;
    }
}
