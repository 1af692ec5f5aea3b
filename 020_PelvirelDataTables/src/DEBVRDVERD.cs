using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of VOORCOD entries per customer, each carrying a VOLGORDE number.
/// </summary>
public class DEBVRDVERD : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBVRDVERD() : base() {}
    
    public DEBVRDVERD(Pelvirel.DbTable? decorated) : base(decorated) {}
    
    /// <summary>
    /// Rebinds this view to another table, so later field access goes there.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable? decorated)
    {
        base.Set(decorated);
    }

    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public string VOORCOD
    {
        get => FieldGetC("VOORCOD");
        set => FieldPut("VOORCOD", value);
    }

    public Int32 VOLGORDE
    {
        get => FieldGetI("VOLGORDE");
        set => FieldPut("VOLGORDE", value);
    }
    
    #region Order and Seek methods
    /// <summary>
    /// Sorteert de tabel op 'DEBNR'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }

    /// <summary>
    /// Zoekt op 'DEBNR'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// /// <param name="volgorde">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr, System.Int32? volgorde = null)
    {
        // Selects the DEBNR index, and the optional volgorde follows debnr in the key. VOORCOD is
        // never part of this seek.
        SetOrderFast("DEBNR");
        // volgorde is a nullable Int32, so an omitted value is passed as null rather than 0.
        return this.SeekIgnoreNullValues(["debnr", debnr, "volgorde", volgorde]);        
    }
    #endregion
}
