/*
 * Typed wrapper mapping an Int16 DAG to an Int32 VERWERKNR, with one DAG index; Seek_DAG selects
 * that index and then looks up the given value.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERWERKDAG(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERWERKDAG() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int16 DAG
    {
        get => FieldGetSI("DAG");
        set => FieldPut("DAG", value);
    }
    /// <summary>
    /// Read with FieldGetI, the Int32 getter, while DAG uses FieldGetSI.
    /// </summary>
    public Int32 VERWERKNR
    {
        get => FieldGetI("VERWERKNR");
        set => FieldPut("VERWERKNR", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_DAG() => SetOrderFast("DAG");

    #endregion

    #region Seeks

    public bool Seek_DAG(Int16 dag)
    {
        SetOrderFast("DAG");
        return SeekIgnoreNullValues(nameof(dag), dag);
    }

    #endregion
}
