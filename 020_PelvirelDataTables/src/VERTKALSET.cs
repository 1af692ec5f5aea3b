/*
 * Typed wrapper over a table keyed by an Int16 UID, with one TEXT string and three more Int16
 * columns, all read through FieldGetSI or FieldGetC.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERTKALSET(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERTKALSET() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int16 UID
    {
        get => FieldGetSI("UID");
        set => FieldPut("UID", value);
    }
    public string TEXT
    {
        get => FieldGetC("TEXT");
        set => FieldPut("TEXT", value);
    }
    public Int16 VRDMAXDGN
    {
        get => FieldGetSI("VRDMAXDGN");
        set => FieldPut("VRDMAXDGN", value);
    }
    public Int16 VRDMAXVRT
    {
        get => FieldGetSI("VRDMAXVRT");
        set => FieldPut("VRDMAXVRT", value);
    }
    public Int16 BSTMAXVRT
    {
        get => FieldGetSI("BSTMAXVRT");
        set => FieldPut("BSTMAXVRT", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_UID() => SetOrderFast("UID");

    #endregion

    #region Seeks

    /// <summary>
    /// Seek_UID switches to the UID index before the lookup. The key is handed over under the name
    /// from nameof, so renaming the parameter changes that name.
    /// </summary>
    public bool Seek_UID(Int16 uid)
    {
        SetOrderFast("UID");
        return SeekIgnoreNullValues(nameof(uid), uid);
    }

    #endregion
}
