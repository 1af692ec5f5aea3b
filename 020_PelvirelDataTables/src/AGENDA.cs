/*
 * Presents a wrapped DbTable's seventeen columns as typed properties and provides five orders with
 * matching seeks. Reads go through FieldGet helpers picked per type (SI for short, LI for long, C
 * for string, TS for DateTime, L for bool, Memo for NOTITIE) and writes go through FieldPut,
 * except for _timestamp. Each Seek and SeekSoft method first switches the table's order and leaves
 * it switched, so later code that relies on a particular order must set it again.
 */
namespace Pelvirel.Data.Tables;

using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGENDA : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null as the wrapped table; SetDecorated can supply it later through Set.
    /// </summary>
    public AGENDA() : base(null) { }
    public AGENDA(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public long AGENDAID
    {
        get => FieldGetLI("AGENDAID");
        set => FieldPut("AGENDAID", value);
    }
    public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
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
    public string ONDERWERP
    {
        get => FieldGetC("ONDERWERP");
        set => FieldPut("ONDERWERP", value);
    }
    public short LOCATIE
    {
        get => FieldGetSI("LOCATIE");
        set => FieldPut("LOCATIE", value);
    }
    public long GEOLOCATIE
    {
        get => FieldGetLI("GEOLOCATIE");
        set => FieldPut("GEOLOCATIE", value);
    }
    public short AUTO
    {
        get => FieldGetSI("AUTO");
        set => FieldPut("AUTO", value);
    }
    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }
    public short AGENDAGROUP
    {
        get => FieldGetSI("AGENDAGROUP");
        set => FieldPut("AGENDAGROUP", value);
    }
    public string NOTITIE
    {
        // NOTITIE alone is read with FieldGetMemo, while its setter uses the same FieldPut as the
        // plain string columns.
        get => FieldGetMemo("NOTITIE");
        set => FieldPut("NOTITIE", value);
    }
    public long PROBID
    {
        get => FieldGetLI("PROBID");
        set => FieldPut("PROBID", value);
    }
    public bool HERHAALD
    {
        get => FieldGetL("HERHAALD");
        set => FieldPut("HERHAALD", value);
    }
    public bool DONE
    {
        get => FieldGetL("DONE");
        set => FieldPut("DONE", value);
    }
    public bool BELASTBAAR
    {
        get => FieldGetL("BELASTBAAR");
        set => FieldPut("BELASTBAAR", value);
    }
    public bool PRIVE
    {
        get => FieldGetL("PRIVE");
        set => FieldPut("PRIVE", value);
    }
    public DateTime _timestamp
    {
        get => FieldGetTS("_timestamp");
        // Written with FieldPutTS rather than the FieldPut call every other setter here uses.
        set => FieldPutTS("_timestamp", value);
    }
    public bool SetOrderFast__timestamp()
    {
        return base.SetOrderFast("_timestamp");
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
    public bool SetOrderFast_USERID()
    {
        return base.SetOrderFast("USERID");
    }
    /// <summary>
    /// Takes the key as object, so the compiler does not restrict it to DateTime as it does for
    /// Seek_START and Seek_EIND.
    /// </summary>
    public bool Seek__timestamp(object _timestamp)
    {
        SetOrderFast("_timestamp");
        return SeekIgnoreNullValues("_timestamp", _timestamp);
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
        SetOrderFast("EIND");
        return SeekIgnoreNullValues("eind", eind);
    }
    /// <summary>
    /// Seeks on a composite key: userid, then optionally start. When start is omitted, null is
    /// passed for it, e.g. Seek_USERID(u) sends ("userid", u, "start", null) while Seek_USERID(u,
    /// t) sends t as the second value.
    /// </summary>
    public bool Seek_USERID(SeekString userid, DateTime? start = null)
    {
        SetOrderFast("USERID");
        return SeekIgnoreNullValues("userid", userid, "start", start);
    }
    public bool SeekSoft_START(DateTime dateTime)
    {
        // Uses the same order as Seek_START but calls SeekSoftIgnoreNullValues and names the key
        // "START" in upper case, whereas Seek_START passes "start".
        SetOrderFast("START");
        return SeekSoftIgnoreNullValues("START", dateTime);
    }
    public bool SeekSoft_EIND(DateTime dateTime)
    {
        SetOrderFast("EIND");
        return SeekSoftIgnoreNullValues("EIND", dateTime);
    }
}
