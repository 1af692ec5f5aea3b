/*
 * Typed wrapper over a VOORCOD string, Int32 DAG and ORDDAGEN columns, and a TimeSpan ORDVANAF
 * read with FieldGetT, searchable through the VOORCOD index.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VOORDAG(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VOORDAG() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public string VOORCOD
    {
        get => FieldGetC("VOORCOD");
        set => FieldPut("VOORCOD", value);
    }
    public string CCAFDELING
    {
        get => FieldGetC("CCAFDELING");
        set => FieldPut("CCAFDELING", value);
    }
    /// <summary>
    /// DAG is Int32 here and read with FieldGetI, while VERWERKDAG's DAG is Int16 and read through
    /// FieldGetSI.
    /// </summary>
    public Int32 DAG
    {
        get => FieldGetI("DAG");
        set => FieldPut("DAG", value);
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
    /// dag is optional and follows voorcod; Seek_VOORCOD(v, 3) hands over (voorcod, v) and (dag,
    /// 3), and omitting dag passes null.
    /// </summary>
    public bool Seek_VOORCOD(SeekString voorcod, Int32? dag = null)
    {
        SetOrderFast("VOORCOD");
        return SeekIgnoreNullValues(nameof(voorcod), voorcod,
                                    nameof(dag), dag);
    }

    #endregion
}
