/*
 * Gives typed access to a wrapped DbTable's AGENDAID, CREATIE, USERID and TRACE columns and looks
 * rows up through the AGENDAID order.
 */
namespace Pelvirel.Data.Tables;

using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGENDALOG : DecoratedDbTable, IStronglyTypedDbTable
{
    public AGENDALOG() : base(null) { }
    public AGENDALOG(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public long AGENDAID
    {
        get => FieldGetLI("AGENDAID");
        set => FieldPut("AGENDAID", value);
    }
    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }
    public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }
    public string TRACE
    {
        get => FieldGetC("TRACE");
        set => FieldPut("TRACE", value);
    }
    public bool SetOrderFast_AGENDAID()
    {
        return base.SetOrderFast("AGENDAID");
    }
    /// <summary>
    /// Composite seek: agendaid, then creatie. Omitting creatie sends null as its value, so
    /// Seek_AGENDAID(7) passes ("agendaid", 7, "creatie", null) and Seek_AGENDAID(7, t) passes t;
    /// the order remains AGENDAID afterwards.
    /// </summary>
    public bool Seek_AGENDAID(long agendaid, DateTime? creatie = null)
    {
        SetOrderFast("AGENDAID");
        return SeekIgnoreNullValues("agendaid", agendaid, "creatie", creatie);
    }
}
