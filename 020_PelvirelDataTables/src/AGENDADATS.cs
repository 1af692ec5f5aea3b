/*
 * Wraps a DbTable holding four columns, two long identifiers and a start and end DateTime, and
 * offers one order and one seek per column. Each Seek_ method switches to the order named after
 * its column and passes the single key under that column's lower-case name; the order stays
 * switched after return.
 */
namespace Pelvirel.Data.Tables;

using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGENDADATS : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with no wrapped table; SetDecorated hands one to the base through Set.
    /// </summary>
    public AGENDADATS() : base(null) { }
    public AGENDADATS(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public long ADATID
    {
        get => FieldGetLI("ADATID");
        set => FieldPut("ADATID", value);
    }
    public long AGENDAID
    {
        get => FieldGetLI("AGENDAID");
        set => FieldPut("AGENDAID", value);
    }
    public DateTime START
    {
        get => FieldGetTS("START");
        set => FieldPut("START", value);
    }
    public DateTime EIND
    {
        get => FieldGetTS("EIND");
        set => FieldPut("EIND", value);
    }
    public bool SetOrderFast_ADATID()
    {
        return base.SetOrderFast("ADATID");
    }
    public bool SetOrderFast_AGENDAID()
    {
        return base.SetOrderFast("AGENDAID");
    }
    public bool SetOrderFast_START()
    {
        return base.SetOrderFast("START");
    }
    public bool SetOrderFast_EIND()
    {
        return base.SetOrderFast("EIND");
    }
    public bool Seek_ADATID(long adatid)
    {
        SetOrderFast("ADATID");
        return SeekIgnoreNullValues("adatid", adatid);
    }
    public bool Seek_AGENDAID(long agendaid)
    {
        SetOrderFast("AGENDAID");
        return SeekIgnoreNullValues("agendaid", agendaid);
    }
    public bool Seek_START(DateTime start)
    {
        SetOrderFast("START");
        return SeekIgnoreNullValues("start", start);
    }
    public bool Seek_EIND(DateTime eind)
    {
        // Returns the seek's bool; the bool from SetOrderFast is dropped, so a failed order switch
        // is not reported separately.
        SetOrderFast("EIND");
        return SeekIgnoreNullValues("eind", eind);
    }
}
