/*
 * Declares the COMMTYPE table, which pairs an integer TYPECODE with TEXT of up to 100 characters
 * and adds an ascending index on TYPECODE once InitFields has assigned it.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class COMMTYPE : Table
{
    public FieldInteger TYPECODE;
    public FieldString TEXT;
    public COMMTYPE()
    {
        Name = "COMMTYPE";
    }

    public override void InitFields()
    {
        TYPECODE = Integer("TYPECODE");
        TEXT = String("TEXT", 100);
    }

    public IndexBTree _TYPECODE;
    public override void InitIndexes()
    {
        _TYPECODE = Index("TYPECODE").
            _(TYPECODE, Direction.Asc);
    }
}
