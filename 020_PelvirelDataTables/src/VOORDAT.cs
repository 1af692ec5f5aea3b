/*
 * Typed wrapper with the same ORDDAGEN and ORDVANAF columns as VOORDAG, but with a DATE column in
 * place of DAG, searchable through the VOORCOD index.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VOORDAT(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VOORDAT() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public string VOORCOD
    {
        get => FieldGetC("VOORCOD");
        set => FieldPut("VOORCOD", value);
    }
    public DateTime DATE
    {
        get => FieldGetD("DATE");
        set => FieldPut("DATE", value);
    }
    public Int32 ORDDAGEN
    {
        get => FieldGetI("ORDDAGEN");
        set => FieldPut("ORDDAGEN", value);
    }
    public TimeSpan ORDVANAF
    {
        get => FieldGetT("ORDVANAF");
        set => FieldPut("ORDVANAF", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_VOORCOD() => SetOrderFast("VOORCOD");

    #endregion

    #region Seeks

    /// <summary>
    /// The optional date is a nullable DateTime that follows voorcod; omitting it hands over (date,
    /// null).
    /// </summary>
    public bool Seek_VOORCOD(SeekString voorcod, DateTime? date = null)
    {
        SetOrderFast("VOORCOD");
        return SeekIgnoreNullValues(nameof(voorcod), voorcod,
                                    nameof(date), date);
    }

    #endregion
}
