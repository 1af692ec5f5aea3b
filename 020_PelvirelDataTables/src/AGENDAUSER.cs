/*
 * Pairs an AGENDAID long with a USERID string from a wrapped DbTable and finds rows by AGENDAID;
 * the table comes from the constructor or SetDecorated.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGENDAUSER : DecoratedDbTable, IStronglyTypedDbTable
{
    public AGENDAUSER() : base(null) { }
    public AGENDAUSER(DbTable decorated) : base(decorated) { }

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
    public bool SetOrderFast_AGENDAID()
    {
        return base.SetOrderFast("AGENDAID");
    }
    public bool Seek_AGENDAID(long agendaid)
    {
        // Only the AGENDAID key is passed, so USERID plays no part in the lookup.
        SetOrderFast("AGENDAID");
        return SeekIgnoreNullValues("agendaid", agendaid);
    }
}
