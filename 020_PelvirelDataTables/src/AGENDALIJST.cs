/*
 * Exposes an AGENDAID long and a LIJSTID string from a wrapped DbTable, read through FieldGetLI
 * and FieldGetC and written through FieldPut, and finds rows by AGENDAID.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGENDALIJST : DecoratedDbTable, IStronglyTypedDbTable
{
    public AGENDALIJST() : base(null) { }
    public AGENDALIJST(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public long AGENDAID
    {
        get => FieldGetLI("AGENDAID");
        set => FieldPut("AGENDAID", value);
    }
    public string LIJSTID
    {
        get => FieldGetC("LIJSTID");
        set => FieldPut("LIJSTID", value);
    }
    public bool SetOrderFast_AGENDAID()
    {
        return base.SetOrderFast("AGENDAID");
    }
    public bool Seek_AGENDAID(long agendaid)
    {
        // Switches to the AGENDAID order and leaves it there after the seek.
        SetOrderFast("AGENDAID");
        return SeekIgnoreNullValues("agendaid", agendaid);
    }
}
