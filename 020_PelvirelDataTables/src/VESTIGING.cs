/*
 * Typed wrapper over a table keyed by an Int16 VID, with ZOEKKEY and OMSCH strings, searchable by
 * VID or by ZOEKKEY.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VESTIGING(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VESTIGING() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int16 VID
    {
        get => FieldGetSI("VID");
        set => FieldPut("VID", value);
    }
    public string ZOEKKEY
    {
        get => FieldGetC("ZOEKKEY");
        set => FieldPut("ZOEKKEY", value);
    }
    public string OMSCH
    {
        get => FieldGetC("OMSCH");
        set => FieldPut("OMSCH", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_VID() => SetOrderFast("VID");
    public bool SetOrderFast_ZOEKKEY() => SetOrderFast("ZOEKKEY");

    #endregion

    #region Seeks

    public bool Seek_VID(Int16 vid)
    {
        SetOrderFast("VID");
        return SeekIgnoreNullValues(nameof(vid), vid);
    }
    /// <summary>
    /// Takes a SeekString rather than a string. It calls SetOrderFast("ZOEKKEY") before the lookup,
    /// whatever order the caller had set before.
    /// </summary>
    public bool Seek_ZOEKKEY(SeekString zoekkey)
    {
        SetOrderFast("ZOEKKEY");
        return SeekIgnoreNullValues(nameof(zoekkey), zoekkey);
    }

    #endregion
}
