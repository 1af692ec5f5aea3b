/*
 * Gives typed access to the TYPEID and OMSCHR columns of a wrapped DbTable and seeks rows by
 * TYPEID.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KOSTTYPE : DecoratedDbTable, IStronglyTypedDbTable
{
    public KOSTTYPE() : base(null)
    {
    }

    public KOSTTYPE(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public int TYPEID
    {
        get => FieldGetI("TYPEID");
        set => FieldPut("TYPEID", value);
    }

    public string OMSCHR
    {
        get => FieldGetC("OMSCHR");
        set => FieldPut("OMSCHR", value);
    }

    public bool SetOrderFast_TYPEID()
    {
        return SetOrderFast("TYPEID");
    }

    public bool Seek_TYPEID(int typeid)
    {
        // The ordering is selected before seeking and its bool ignored; only the seek result is
        // returned.
        SetOrderFast("TYPEID");
        return SeekIgnoreNullValues("typeid", typeid);
    }
}
