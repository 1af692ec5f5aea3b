using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of the tour table. Each property forwards to the wrapped table by field
/// name, so the name strings must match the table's columns exactly.
/// </summary>
public class DEBTOUR : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBTOUR() : base() {}
    
    public DEBTOUR(Pelvirel.DbTable? decorated) : base(decorated) {}
    
    /// <summary>
    /// Swaps the wrapped table, so the same typed view can be pointed at another open table.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable? decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Read as a 16-bit value through FieldGetSI. The property type must stay in step with that
    /// getter.
    /// </summary>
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
    
    #region Order and Seek methods
    /// <summary>
    /// Sorteert de tabel op 'ID'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }
    
    /// <summary>
    /// Zoekt op 'ID'.
    /// </summary>
    /// <param name="id">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_ID(System.Int16 id)
    {
        // The index is selected before seeking. The result of selecting the order is not checked,
        // so only the seek result is returned.
        SetOrderFast("ID");
        // The seek key is a list of name and value pairs. The names here are lower case, unlike
        // the field names.
        return this.SeekIgnoreNullValues(["id", id]);     
    }
    #endregion
}
