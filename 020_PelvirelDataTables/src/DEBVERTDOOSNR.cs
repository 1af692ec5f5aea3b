using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of box numbers per customer and departure day.
/// </summary>
public class DEBVERTDOOSNR : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBVERTDOOSNR() : base() {}
    
    public DEBVERTDOOSNR(Pelvirel.DbTable? decorated) : base(decorated) {}
    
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

    /// <summary>
    /// Read as a DateTime through FieldGetD. A seek on this day uses the value as given, so any
    /// time part stays in the key.
    /// </summary>
    public DateTime VERTREKDAG
    {
        get => FieldGetD("VERTREKDAG");
        set => FieldPut("VERTREKDAG", value);
    }

    public Int32 DOOSNR
    {
        get => FieldGetI("DOOSNR");
        set => FieldPut("DOOSNR", value);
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
        // An omitted vertrekdag is passed as null, not as DateTime.MinValue.
        return this.SeekIgnoreNullValues(["debnr", debnr, "vertrekdag", vertrekdag]);        
    }
    #endregion
}
