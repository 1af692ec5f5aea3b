using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Tabel gebaseerd op Grip van de VBN
///</summary>
public class VBNSORTWAARDE : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VBNSORTWAARDE() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VBNSORTWAARDE(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public string CODE
    {
        get => base.FieldGetC("CODE");
        set => base.FieldPut("CODE", value);
    }

    public string WAARDE
    {
        get => base.FieldGetC("WAARDE");
        set => base.FieldPut("WAARDE", value);
    }

    public string OMSCHRIJVING
    {
        get => base.FieldGetC("OMSCHRIJVING");
        set => base.FieldPut("OMSCHRIJVING", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// The CODE index holds CODE then WAARDE as key parts.
    /// </summary>
    public bool SetOrderFast_CODE() => base.SetOrderFast("CODE");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// CODE
    /// </summary>
    public bool Seek_CODE(SeekString code, SeekString? waarde = null)
    {
        ((DbTable)this).SetOrderFast("CODE");
        // With waarde null all values of a code match, and the seek stops on the first one.
        return base.SeekIgnoreNullValues("code", code, "waarde", waarde);
    }
    #endregion Seek
    #endregion Indexen

}
