/*
 * Typed wrapper over an Int32 STATNR and a STATNAAM string, with one STATNR index and a seek that
 * selects it before looking up the number.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VIORSTAT(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VIORSTAT() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int32 STATNR
    {
        get => FieldGetI("STATNR");
        set => FieldPut("STATNR", value);
    }
    public string STATNAAM
    {
        get => FieldGetC("STATNAAM");
        set => FieldPut("STATNAAM", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_STATNR() => SetOrderFast("STATNR");

    #endregion

    #region Seeks

    /// <summary>
    /// The key is passed under the name "statnr" that nameof produces.
    /// </summary>
    public bool Seek_STATNR(Int32 statnr)
    {
        SetOrderFast("STATNR");
        return SeekIgnoreNullValues(nameof(statnr), statnr);
    }

    #endregion
}
