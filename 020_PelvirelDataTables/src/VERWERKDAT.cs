/*
 * Typed wrapper mapping a DATE column to an Int32 VERWERKNR; Seek_DATE switches to the DATE index
 * before looking up the given date.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERWERKDAT(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERWERKDAT() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    /// <summary>
    /// DATE is read with FieldGetD, whereas the DateTime columns of VERZLOG use FieldGetTS.
    /// </summary>
    public DateTime DATE
    {
        get => FieldGetD("DATE");
        set => FieldPut("DATE", value);
    }
    public Int32 VERWERKNR
    {
        get => FieldGetI("VERWERKNR");
        set => FieldPut("VERWERKNR", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_DATE() => SetOrderFast("DATE");

    #endregion

    #region Seeks

    public bool Seek_DATE(DateTime date)
    {
        SetOrderFast("DATE");
        return SeekIgnoreNullValues(nameof(date), date);
    }

    #endregion
}
