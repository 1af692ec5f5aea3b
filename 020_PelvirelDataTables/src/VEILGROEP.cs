using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Groepering codes per veilingcode.
///</summary>
public class VEILGROEP : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VEILGROEP() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VEILGROEP(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public string VEILCOD
    {
        get => base.FieldGetC("VEILCOD");
        set => base.FieldPut("VEILCOD", value);
    }

    public int CODE
    {
        // CODE is an integer, while CODE2 is a character field with its own index.
        get => base.FieldGetI("CODE");
        set => base.FieldPut("CODE", value);
    }

    public string OMSCHRIJVING
    {
        get => base.FieldGetC("OMSCHRIJVING");
        set => base.FieldPut("OMSCHRIJVING", value);
    }

    public string CODE2
    {
        get => base.FieldGetC("CODE2");
        set => base.FieldPut("CODE2", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    public bool SetOrderFast_VEILCOD() => base.SetOrderFast("VEILCOD");
    /// <summary>
    /// VEILCOD2 pairs VEILCOD with the character CODE2.
    /// </summary>
    public bool SetOrderFast_VEILCOD2() => base.SetOrderFast("VEILCOD2");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// VEILCOD
    /// </summary>
    public bool Seek_VEILCOD(SeekString veilcod, int? code = null)
    {
        ((DbTable)this).SetOrderFast("VEILCOD");
        // A null code matches the first group for that auction code.
        return base.SeekIgnoreNullValues("veilcod", veilcod, "code", code);
    }
    /// <summary>
    /// VEILCOD2
    /// </summary>
    public bool Seek_VEILCOD2(SeekString veilcod, SeekString? code2 = null)
    {
        ((DbTable)this).SetOrderFast("VEILCOD2");
        // Uses the VEILCOD2 order, so the second key part is compared as text.
        return base.SeekIgnoreNullValues("veilcod", veilcod, "code2", code2);
    }
    #endregion Seek
    #endregion Indexen

}
