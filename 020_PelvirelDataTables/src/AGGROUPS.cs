/*
 * Maps a wrapped DbTable's GROUPID, TEXT and Inactive columns to short, string and bool properties
 * and seeks rows by GROUPID.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGGROUPS : DecoratedDbTable, IStronglyTypedDbTable
{
    public AGGROUPS() : base(null) { }
    public AGGROUPS(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public short GROUPID
    {
        get => FieldGetSI("GROUPID");
        set => FieldPut("GROUPID", value);
    }
    public string TEXT
    {
        get => FieldGetC("TEXT");
        set => FieldPut("TEXT", value);
    }
    public bool Inactive
    {
        get => FieldGetL("Inactive");
        set => FieldPut("Inactive", value);
    }
    public bool SetOrderFast_GROUPID()
    {
        return base.SetOrderFast("GROUPID");
    }
    public bool Seek_GROUPID(short groupid)
    {
        // Sets the GROUPID order itself, discarding that result, so callers need not call
        // SetOrderFast_GROUPID first; the order stays GROUPID afterwards.
        SetOrderFast("GROUPID");
        return SeekIgnoreNullValues("groupid", groupid);
    }
}
