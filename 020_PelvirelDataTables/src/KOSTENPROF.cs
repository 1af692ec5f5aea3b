/*
 * Gives typed access to the OMSCHR and PROFID columns of a wrapped DbTable; each property reads
 * through a type-specific FieldGet call and writes through FieldPut.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KOSTENPROF : DecoratedDbTable, IStronglyTypedDbTable
{
    public KOSTENPROF() : base(null)
    {
    }

    public KOSTENPROF(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public string OMSCHR
    {
        get => FieldGetC("OMSCHR");
        set => FieldPut("OMSCHR", value);
    }

    public long PROFID
    {
        get => FieldGetLI("PROFID");
        set => FieldPut("PROFID", (double)value);
    }
    
    public bool SetOrderFast_PROFID()
    {
        return SetOrderFast("PROFID");
    }

    public bool Seek_PROFID(long profid)
    {
        // The bool from SetOrderFast is dropped; only the seek result reaches the caller.
        SetOrderFast("PROFID");
        return SeekIgnoreNullValues("profid", profid);
    }
}
