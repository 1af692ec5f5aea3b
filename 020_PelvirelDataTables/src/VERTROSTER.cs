/*
 * Typed wrapper over a two-column table, an Int16 ID and a TEXT string, with one ID index and a
 * seek that selects that index before looking up the key.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERTROSTER(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERTROSTER() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int16 ID
    {
        get => FieldGetSI("ID");
        set => FieldPut("ID", value);
    }
    public string TEXT
    {
        get => FieldGetC("TEXT");
        set => FieldPut("TEXT", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_ID() => SetOrderFast("ID");

    #endregion

    #region Seeks

    public bool Seek_ID(Int16 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(nameof(id), id);
    }

    #endregion
}
