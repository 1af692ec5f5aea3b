/*
 * Typed access to INCLASSORT rows linking an ARTNR to an INCLARTNR, both strings, with an order
 * tag and a seek for each side so rows can be found from either column.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table INCLASSORT (INCLASSORT.DBF)
/// Samenstellingen van artikelen
/// </summary>
public class INCLASSORT : DecoratedDbTable, IStronglyTypedDbTable
{
    public INCLASSORT() : base(null)
    {
    }

    public INCLASSORT(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //INCLASSORT.ARTNR
    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }

    //INCLASSORT.INCLARTNR
    public string INCLARTNR
    {
        get => FieldGetC("INCLARTNR");
        set => FieldPut("INCLARTNR", value);
    }

    public bool SetOrderFast_ARTNR()
    {
        return SetOrderFast("ARTNR");
    }

    public bool SetOrderFast_INCLARTNR()
    {
        return SetOrderFast("INCLARTNR");
    }

    public bool Seek_ARTNR(SeekString artnr)
    {
        SetOrderFast("ARTNR");
        // One key per seek: Seek_ARTNR(a) sends { "artnr", a } after switching to the ARTNR tag,
        // and Seek_INCLARTNR does the same under its own tag.
        return SeekIgnoreNullValues(new object[] { "artnr", artnr });
    }

    public bool Seek_INCLARTNR(SeekString inclartnr)
    {
        SetOrderFast("INCLARTNR");
        return SeekIgnoreNullValues(new object[] { "inclartnr", inclartnr });
    }
}
