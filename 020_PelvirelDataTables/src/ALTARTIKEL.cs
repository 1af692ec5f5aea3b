/*
 * Maps five columns of a wrapped DbTable and offers two orders, ARTNR and ALTARTNR, each with a
 * seek whose first key is that column. Both seeks accept an optional second key that is sent as
 * null when omitted.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class ALTARTIKEL : DecoratedDbTable, IStronglyTypedDbTable
{
    public ALTARTIKEL() : base(null) { }
    public ALTARTIKEL(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }
    public string ALTARTNR
    {
        get => FieldGetC("ALTARTNR");
        set => FieldPut("ALTARTNR", value);
    }
    public bool WSVISIBLE
    {
        get => FieldGetL("WSVISIBLE");
        set => FieldPut("WSVISIBLE", value);
    }
    public int VOLGNR
    {
        get => FieldGetI("VOLGNR");
        set => FieldPut("VOLGNR", value);
    }
    public bool UseForProductMatching
    {
        get => FieldGetL("UseForProductMatching");
        set => FieldPut("UseForProductMatching", value);
    }
    public bool SetOrderFast_ARTNR()
    {
        return base.SetOrderFast("ARTNR");
    }
    public bool SetOrderFast_ALTARTNR()
    {
        return base.SetOrderFast("ALTARTNR");
    }
    public bool Seek_ARTNR(SeekString artnr, int? volgnr = null)
    {
        // With volgnr given, e.g. Seek_ARTNR(a, 2), the keys are ("artnr", a, "volgnr", 2);
        // without it volgnr goes as null.
        SetOrderFast("ARTNR");
        return SeekIgnoreNullValues("artnr", artnr, "volgnr", volgnr);
    }
    public bool Seek_ALTARTNR(SeekString altartnr, SeekString? artnr = null)
    {
        // Reverses the key order of Seek_ARTNR: altartnr first, then the optional artnr, which is
        // a nullable SeekString.
        SetOrderFast("ALTARTNR");
        return SeekIgnoreNullValues("altartnr", altartnr, "artnr", artnr);
    }
}
