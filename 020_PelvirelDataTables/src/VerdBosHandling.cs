/*
 * Decorates a DbTable with four typed fields and a single primary-key order. Id and VerdBosId take
 * the long-to-double FieldPut path, HandlingCode the string one and HandlingPrijs the double one.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class VerdBosHandling : DecoratedDbTable, IStronglyTypedDbTable
{
    public VerdBosHandling() : base(null) { }
    public VerdBosHandling(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated) { base.Set(decorated); }
    public long Id
    {
        get { return base.FieldGetLI("Id"); }
        set { base.FieldPut("Id", (double)value); }
    }
    public long VerdBosId
    {
        get { return base.FieldGetLI("VerdBosId"); }
        set { base.FieldPut("VerdBosId", (double)value); }
    }
    public string HandlingCode
    {
        get { return base.FieldGetC("HandlingCode"); }
        set { base.FieldPut("HandlingCode", value); }
    }
    public double HandlingPrijs
    {
        get { return base.FieldGetF("HandlingPrijs"); }
        set { base.FieldPut("HandlingPrijs", value); }
    }
    public bool SetOrderFast_primarykey() { return this.SetOrderFast("primarykey"); }
    /// <summary>
    /// Sets the primarykey order, drops its bool result and seeks on id, which is passed as object.
    /// </summary>
    public bool Seek_primarykey(object id) { ((DbTable)this).SetOrderFast("primarykey"); return this.SeekIgnoreNullValues("id", id); }
}
