/*
 * Gives typed access to the HEARTBEATID, LASTHEARTBEAT and SHOPID columns of a wrapped DbTable.
 * Each property reads through a type-specific FieldGet call and writes through FieldPut with the
 * same column name.
 */
namespace Pelvirel.Data.Tables;

using System;
using Common;

public class HEARTBEATTABEL : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Hands null to the base, so SetDecorated can attach the table afterwards.
    /// </summary>
    public HEARTBEATTABEL() : base(null) { }
    public HEARTBEATTABEL(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);
    
    public int HEARTBEATID
    {
        get => FieldGetI("HEARTBEATID");
        set => FieldPut("HEARTBEATID", value);
    }

    public DateTime LASTHEARTBEAT
    {
        get => FieldGetTS("LASTHEARTBEAT");
        set => FieldPut("LASTHEARTBEAT", value);
    }

    public long SHOPID
    {
        get => FieldGetLI("SHOPID");
        set => FieldPut("SHOPID", value);
    }

    public bool SetOrderFast_HEARTBEATID() => SetOrderFast("HEARTBEATID");

    public bool SetOrderFast_LASTHEARTBEAT() => SetOrderFast("LASTHEARTBEAT");

    /// <summary>
    /// Switches to the HEARTBEATID order and then seeks on that one key; no step restores the
    /// previous order afterwards.
    /// </summary>
    public bool Seek_HEARTBEATID(int heartbeatid)
    {
        SetOrderFast("HEARTBEATID");
        return SeekIgnoreNullValues("heartbeatid", heartbeatid);
    }

    public bool Seek_LASTHEARTBEAT(DateTime lastheartbeat)
    {
        SetOrderFast("LASTHEARTBEAT");
        return SeekIgnoreNullValues("lastheartbeat", lastheartbeat);
    }


}
