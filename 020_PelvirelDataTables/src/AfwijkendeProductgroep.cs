/*
 * Exposes five string columns of a wrapped DbTable and seeks on one composite order,
 * AfwijkendeProductgroepIndex, whose name differs from every column. Getters read through
 * FieldGetC and setters write through FieldPut.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AfwijkendeProductgroep : DecoratedDbTable, IStronglyTypedDbTable
{
    public AfwijkendeProductgroep() : base(null) { }
    public AfwijkendeProductgroep(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public string ArtikelgroepCode
    {
        get => FieldGetC("ArtikelgroepCode");
        set => FieldPut("ArtikelgroepCode", value);
    }
    public string LandCode
    {
        get => FieldGetC("LandCode");
        set => FieldPut("LandCode", value);
    }
    public string VeilingsCode
    {
        get => FieldGetC("VeilingsCode");
        set => FieldPut("VeilingsCode", value);
    }
    public string LeveranciersCode
    {
        get => FieldGetC("LeveranciersCode");
        set => FieldPut("LeveranciersCode", value);
    }
    public string ProductGroepCode
    {
        get => FieldGetC("ProductGroepCode");
        set => FieldPut("ProductGroepCode", value);
    }
    public bool SetOrderFast_AfwijkendeProductgroepIndex()
    {
        // Only switches the order; unlike the seek below it passes no keys.
        return base.SetOrderFast("AfwijkendeProductgroepIndex");
    }
    public bool Seek_AfwijkendeProductgroepIndex(SeekString artikelgroepcode, SeekString? landcode = null, SeekString? veilingscode = null, SeekString? leverancierscode = null, SeekString? productgroepcode = null)
    {
        // Only artikelgroepcode is required; the other four keys follow in fixed order and default
        // to null. To give a later key while skipping an earlier one, use named arguments, e.g.
        // Seek_AfwijkendeProductgroepIndex(a, leverancierscode: l), which passes null for landcode
        // and veilingscode.
        SetOrderFast("AfwijkendeProductgroepIndex");
        return SeekIgnoreNullValues("artikelgroepcode", artikelgroepcode, "landcode", landcode, "veilingscode", veilingscode, "leverancierscode", leverancierscode, "productgroepcode", productgroepcode);
    }
}
