using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of cart numbers per customer and departure day. It has the same shape as
/// DEBVERTDOOSNR, with KARNR in place of DOOSNR.
/// </summary>
public class DEBVERTKARNR : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBVERTKARNR() : base() {}
    
    public DEBVERTKARNR(Pelvirel.DbTable? decorated) : base(decorated) {}
    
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

    public DateTime VERTREKDAG
    {
        get => FieldGetD("VERTREKDAG");
        set => FieldPut("VERTREKDAG", value);
    }

    public Int32 KARNR
    {
        get => FieldGetI("KARNR");
        set => FieldPut("KARNR", value);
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
    /// /// <param name="vertrekdag">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr, System.DateTime? vertrekdag = null)
    {
        // Selects the DEBNR index, and the optional vertrekdag follows debnr in the key.
        SetOrderFast("DEBNR");
        // An omitted vertrekdag is passed as null, so the day is then left to
        // SeekIgnoreNullValues.
        return this.SeekIgnoreNullValues(["debnr", debnr, "vertrekdag", vertrekdag]);        
    }
    #endregion
}
