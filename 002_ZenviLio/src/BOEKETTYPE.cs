/*
 * Declares the BOEKETTYPE table, which holds an integer TYPEID and a size-40 OMSCHR string, with a
 * B-tree index on TYPEID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOEKETTYPE : Table
{
    public FieldInteger TYPEID;
    public FieldString OMSCHR;

    public IndexBTree _TYPEID;

    public BOEKETTYPE()
    {
        Name = "BOEKETTYPE";
    }

    public override void InitFields()
    {
        TYPEID = Integer("TYPEID");
        OMSCHR = String("OMSCHR", 40);
    }

    public override void InitIndexes()
    {
        _TYPEID = Index("TYPEID")._(TYPEID);
    }
}
