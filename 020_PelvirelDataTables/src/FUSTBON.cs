/*
 * Typed wrapper over a table of two string columns, BONNR and DEBNR, delegating to the decorated
 * DbTable. Its one order, DEBNR, is selected by Seek_DEBNR before it seeks on debnr and an
 * optional bonnr.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FUSTBON : DecoratedDbTable, IStronglyTypedDbTable
{
    public FUSTBON() : base((DbTable?)null)
    {
    }

    public FUSTBON(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        this.Set(decorated);
    }

    public string BONNR
    {
        get => FieldGetC("BONNR");
        set => FieldPut("BONNR", value);
    }

    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public bool SetOrderFast_DEBNR()
    {
        return this.SetOrderFast("DEBNR");
    }

    /// <summary>
    /// Omitting bonnr passes null as the second key part; Seek_DEBNR(d) sends ("debnr", d, "bonnr",
    /// null).
    /// </summary>
    public bool Seek_DEBNR(
        SeekString debnr,
        SeekString? bonnr = null)
    {
        ((DbTable)this).SetOrderFast("DEBNR");
        return this.SeekIgnoreNullValues("debnr", debnr, "bonnr", bonnr);
    }
}
