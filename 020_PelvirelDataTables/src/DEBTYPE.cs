using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of the customer type table. It has the same layout as DEBTOUR: a 16-bit ID
/// and a TEXT field.
/// </summary>
public class DEBTYPE : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBTYPE() : base() {}
    
    public DEBTYPE(Pelvirel.DbTable? decorated) : base(decorated) {}
    
    /// <summary>
    /// Rebinds this view to another table, so later field access goes there.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable? decorated)
    {
        base.Set(decorated);
    }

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
        // Selects the ID index before seeking, so any order set earlier on this table is replaced.
        SetOrderFast("ID");
        // The key name is lower case while the field name is upper case.
        return this.SeekIgnoreNullValues(["id", id]);     
    }
    #endregion
}
