using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Artikelen per veilingcode.
///</summary>
public class VEILART : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VEILART() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VEILART(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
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

    /// <summary>
    /// The property carries a trailing underscore because C# forbids a member with its class's
    /// name. The column itself is VEILART.
    /// </summary>
    public string VEILART_
    {
        get => base.FieldGetC("VEILART");
        set => base.FieldPut("VEILART", value);
    }

    public string ARTNR
    {
        get => base.FieldGetC("ARTNR");
        set => base.FieldPut("ARTNR", value);
    }

    public string BESTELCODE
    {
        get => base.FieldGetC("BESTELCODE");
        set => base.FieldPut("BESTELCODE", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    public bool SetOrderFast_VEILCOD() => base.SetOrderFast("VEILCOD");
    /// <summary>
    /// The ARTNR index still starts with VEILCOD, as Seek_ARTNR shows.
    /// </summary>
    public bool SetOrderFast_ARTNR() => base.SetOrderFast("ARTNR");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// VEILCOD
    /// </summary>
    public bool Seek_VEILCOD(SeekString veilcod, SeekString? veilart = null)
    {
        ((DbTable)this).SetOrderFast("VEILCOD");
        // A null veilart matches on auction code alone.
        return base.SeekIgnoreNullValues("veilcod", veilcod, "veilart", veilart);
    }
    /// <summary>
    /// ARTNR
    /// </summary>
    public bool Seek_ARTNR(SeekString veilcod, SeekString? artnr = null)
    {
        ((DbTable)this).SetOrderFast("ARTNR");
        // veilcod is required even on the ARTNR order because it leads that index. A null artnr
        // matches on veilcod only.
        return base.SeekIgnoreNullValues("veilcod", veilcod, "artnr", artnr);
    }
    #endregion Seek
    #endregion Indexen

}
