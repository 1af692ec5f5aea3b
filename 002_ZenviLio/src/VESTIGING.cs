/*
 * Table schema of a short VID, a 5-character ZOEKKEY and a 50-character OMSCH, each of the first
 * two with its own single-field B-tree index.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VESTIGING : Table
{
    public FieldShort VID;

    public FieldString ZOEKKEY;

    public FieldString OMSCH;

    public IndexBTree _VID, _ZOEKKEY;

    public VESTIGING() : base() => Name = "VESTIGING";

    public override void InitFields()
    {
        VID = Short();
        ZOEKKEY = String("ZOEKKEY", 5);
        OMSCH = String(size: 50);
    }

    public override void InitIndexes()
    {
        _VID = Index("VID") + VID;
        _ZOEKKEY = Index("ZOEKKEY") + ZOEKKEY;
    }
}
