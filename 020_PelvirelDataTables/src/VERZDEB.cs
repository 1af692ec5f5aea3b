/*
 * Typed wrapper over three string columns, with an index on DEBNR and one on FROMDEB; the seeks
 * take SeekString keys and select their index before the lookup.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERZDEB(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERZDEB() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }
    public string FROMDEB
    {
        get => FieldGetC("FROMDEB");
        set => FieldPut("FROMDEB", value);
    }
    public string FROMORD
    {
        get => FieldGetC("FROMORD");
        set => FieldPut("FROMORD", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");
    public bool SetOrderFast_FROMDEB() => SetOrderFast("FROMDEB");

    #endregion

    #region Seeks

    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues(nameof(debnr), debnr);
    }
    /// <summary>
    /// The optional debnr goes after fromdeb as a second name/value pair. When the caller omits it,
    /// it is passed as null, so Seek_FROMDEB(f) hands over (fromdeb, f) and (debnr, null).
    /// </summary>
    public bool Seek_FROMDEB(SeekString fromdeb, SeekString? debnr = null)
    {
        SetOrderFast("FROMDEB");
        return SeekIgnoreNullValues(nameof(fromdeb), fromdeb,
                                    nameof(debnr), debnr);
    }

    #endregion
}
