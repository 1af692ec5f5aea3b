/*
 * Typed wrapper over a table keyed by the Int16 VERVCOD. VERVTXT is read as a plain character
 * column and the five CLETXT columns are read with FieldGetMemo; FieldPut writes all of them under
 * the column name.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERVCODE(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERVCODE() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int16 VERVCOD
    {
        get => FieldGetSI("VERVCOD");
        set => FieldPut("VERVCOD", value);
    }
    public string VERVTXT
    {
        get => FieldGetC("VERVTXT");
        set => FieldPut("VERVTXT", value);
    }
    /// <summary>
    /// The CLETXT properties differ from VERVTXT only in reading through FieldGetMemo; writes use
    /// the same FieldPut as every other column.
    /// </summary>
    public string CLETXTEN
    {
        get => FieldGetMemo("CLETXTEN");
        set => FieldPut("CLETXTEN", value);
    }
    public string CLETXTDE
    {
        get => FieldGetMemo("CLETXTDE");
        set => FieldPut("CLETXTDE", value);
    }
    public string CLETXTFR
    {
        get => FieldGetMemo("CLETXTFR");
        set => FieldPut("CLETXTFR", value);
    }
    public string CLETXTSP
    {
        get => FieldGetMemo("CLETXTSP");
        set => FieldPut("CLETXTSP", value);
    }
    public string CLETXTPT
    {
        get => FieldGetMemo("CLETXTPT");
        set => FieldPut("CLETXTPT", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_VERVCOD() => SetOrderFast("VERVCOD");

    #endregion

    #region Seeks

    public bool Seek_VERVCOD(Int16 vervcod)
    {
        SetOrderFast("VERVCOD");
        return SeekIgnoreNullValues(nameof(vervcod), vervcod);
    }

    #endregion
}
