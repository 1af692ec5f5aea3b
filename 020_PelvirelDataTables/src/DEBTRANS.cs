using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// The table this class works on is supplied either through the second constructor or through
/// SetDecorated. Both pass it to the base class.
/// </summary>
public class DEBTRANS : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBTRANS() : base() {}
    
    public DEBTRANS(Pelvirel.DbTable? decorated) : base(decorated) {}
    
    /// <summary>
    /// Lets an instance built with the parameterless constructor receive its table after
    /// construction. A null argument is passed unchanged to base.Set.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable? decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Column names are plain string literals, so a misspelled name is not caught at compile time.
    /// The getter and setter must use the same spelling.
    /// </summary>
    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public string TRANSPTR
    {
        get => FieldGetC("TRANSPTR");
        set => FieldPut("TRANSPTR", value);
    }

    public double PALETPRIJS
    {
        get => FieldGetF("PALETPRIJS");
        set => FieldPut("PALETPRIJS", value);
    }

    public double BASISPRIJS
    {
        get => FieldGetF("BASISPRIJS");
        set => FieldPut("BASISPRIJS", value);
    }

    /// <summary>
    /// STAFFELKEY is read as Int32 with FieldGetI, while AANSTAFKEY further down is Int16 with
    /// FieldGetSI. Changing a property's type means changing its FieldGet helper as well.
    /// </summary>
    public Int32 STAFFELKEY
    {
        get => FieldGetI("STAFFELKEY");
        set => FieldPut("STAFFELKEY", value);
    }

    public bool TRANSLEVER
    {
        get => FieldGetL("TRANSLEVER");
        set => FieldPut("TRANSLEVER", value);
    }

    public double FIXED1
    {
        get => FieldGetF("FIXED1");
        set => FieldPut("FIXED1", value);
    }

    public double FIXED2
    {
        get => FieldGetF("FIXED2");
        set => FieldPut("FIXED2", value);
    }

    public Int16 AANSTAFKEY
    {
        get => FieldGetSI("AANSTAFKEY");
        set => FieldPut("AANSTAFKEY", value);
    }

    public string FINDEBNR
    {
        get => FieldGetC("FINDEBNR");
        set => FieldPut("FINDEBNR", value);
    }

    public string BTWNRDEB
    {
        get => FieldGetC("BTWNRDEB");
        set => FieldPut("BTWNRDEB", value);
    }

    public bool BTWOK
    {
        get => FieldGetL("BTWOK");
        set => FieldPut("BTWOK", value);
    }

    public string FINCODE
    {
        get => FieldGetC("FINCODE");
        set => FieldPut("FINCODE", value);
    }

    public string GROEPNR
    {
        get => FieldGetC("GROEPNR");
        set => FieldPut("GROEPNR", value);
    }

    public bool PRNTOPFACT
    {
        get => FieldGetL("PRNTOPFACT");
        set => FieldPut("PRNTOPFACT", value);
    }

    /// <summary>
    /// Mixed-case column names are passed exactly as written here.
    /// </summary>
    public Int16 ToonVoorZoekTransporteur
    {
        get => FieldGetSI("ToonVoorZoekTransporteur");
        set => FieldPut("ToonVoorZoekTransporteur", value);
    }

    public double PrijsVolumeDrager
    {
        get => FieldGetF("PrijsVolumeDrager");
        set => FieldPut("PrijsVolumeDrager", value);
    }

    public double AantalCCIsPallet
    {
        get => FieldGetF("AantalCCIsPallet");
        set => FieldPut("AantalCCIsPallet", value);
    }

    public double HANDLINGKOSTEN
    {
        get => FieldGetF("HANDLINGKOSTEN");
        set => FieldPut("HANDLINGKOSTEN", value);
    }

    public double PHYTOKOSTEN
    {
        get => FieldGetF("PHYTOKOSTEN");
        set => FieldPut("PHYTOKOSTEN", value);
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
    /// Sorteert de tabel op 'TRANSPTR'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_TRANSPTR()
    {
        return SetOrderFast("TRANSPTR");
    }
    
    /// <summary>
    /// Sorteert de tabel op 'TRANSLEVER'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_TRANSLEVER()
    {
        return SetOrderFast("TRANSLEVER");
    }

    /// <summary>
    /// Zoekt op 'DEBNR'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// /// <param name="transptr">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr, SeekString? transptr = null)
    {
        SetOrderFast("DEBNR");
        return this.SeekIgnoreNullValues(["debnr", debnr, "transptr", transptr]);        
    }
    
    /// <summary>
    /// Zoekt op 'TRANSPTR'.
    /// </summary>
    /// <param name="transptr">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_TRANSPTR(SeekString transptr)
    {
        SetOrderFast("TRANSPTR");
        return this.SeekIgnoreNullValues(["transptr", transptr]);     
    }
    
    /// <summary>
    /// Zoekt op 'TRANSLEVER'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// /// <param name="translever">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_TRANSLEVER(SeekString debnr, bool? translever = null)
    {
        SetOrderFast("TRANSLEVER");
        return this.SeekIgnoreNullValues(["debnr", debnr, "translever", translever]);        
    }
    #endregion
}
