using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of auction surcharges per customer and auction code. It has two indexes:
/// DEBNR alone, and DEBNR with VEILCOD.
/// </summary>
public class DEBVEIL : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBVEIL() : base() {}
    
    public DEBVEIL(Pelvirel.DbTable? decorated) : base(decorated) {}
    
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

    public string VEILCOD
    {
        get => FieldGetC("VEILCOD");
        set => FieldPut("VEILCOD", value);
    }

    /// <summary>
    /// Two surcharges are read as doubles. The code shows no range or rounding for either.
    /// </summary>
    public double OPSLAGP
    {
        get => FieldGetF("OPSLAGP");
        set => FieldPut("OPSLAGP", value);
    }

    public double OPSLAGC
    {
        get => FieldGetF("OPSLAGC");
        set => FieldPut("OPSLAGC", value);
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
    /// Sorteert de tabel op 'DEBNRVEILC'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_DEBNRVEILC()
    {
        return SetOrderFast("DEBNRVEILC");
    }

    /// <summary>
    /// Zoekt op 'DEBNR'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr)
    {
        // Selects the single-field index, so only debnr is part of the key.
        SetOrderFast("DEBNR");
        return this.SeekIgnoreNullValues(["debnr", debnr]);     
    }
    
    /// <summary>
    /// Zoekt op 'DEBNRVEILC'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// /// <param name="veilcod">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNRVEILC(SeekString debnr, SeekString? veilcod = null)
    {
        // Selects the compound index. The pairs give debnr first and then veilcod, matching the
        // order in the index name.
        SetOrderFast("DEBNRVEILC");
        // An omitted veilcod is passed as null rather than as an empty string.
        return this.SeekIgnoreNullValues(["debnr", debnr, "veilcod", veilcod]);        
    }
    #endregion
}
