/*
 * Maps five columns of a wrapped DbTable, a long ID, a short code, two strings and a double, and
 * offers two orders: ID and the composite AlgemeneFormuleCodeBestList. Each seek sets its own
 * order first and leaves it in place.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AlgemeneFormuleCodePerBestellijst : DecoratedDbTable, IStronglyTypedDbTable
{
    public AlgemeneFormuleCodePerBestellijst() : base(null) { }
    public AlgemeneFormuleCodePerBestellijst(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public long ID
    {
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }
    public short AlgemeneFormuleCode
    {
        get => FieldGetSI("AlgemeneFormuleCode");
        set => FieldPut("AlgemeneFormuleCode", value);
    }
    public string BestCod
    {
        get => FieldGetC("BestCod");
        set => FieldPut("BestCod", value);
    }
    public string BestSub
    {
        get => FieldGetC("BestSub");
        set => FieldPut("BestSub", value);
    }
    public double Prijs
    {
        get => FieldGetF("Prijs");
        set => FieldPut("Prijs", value);
    }
    public bool SetOrderFast_ID()
    {
        return base.SetOrderFast("ID");
    }
    public bool SetOrderFast_AlgemeneFormuleCodeBestList()
    {
        // The composite order's name matches no single column; its seek below lists
        // algemeneformulecode, bestcod and bestsub.
        return base.SetOrderFast("AlgemeneFormuleCodeBestList");
    }
    public bool Seek_ID(long id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
    public bool Seek_AlgemeneFormuleCodeBestList(short algemeneformulecode, SeekString? bestcod = null, SeekString? bestsub = null)
    {
        // Only algemeneformulecode is required; bestcod and bestsub default to null, so
        // Seek_AlgemeneFormuleCodeBestList(3, b) sends b for bestcod and null for bestsub.
        SetOrderFast("AlgemeneFormuleCodeBestList");
        return SeekIgnoreNullValues("algemeneformulecode", algemeneformulecode, "bestcod", bestcod, "bestsub", bestsub);
    }
}
