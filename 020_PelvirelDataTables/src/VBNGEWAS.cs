using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Tabel gebaseerd op Grip van de VBN
///</summary>
public class VBNGEWAS : DecoratedDbTable, IStronglyTypedDbTable
{
    //constructor voor aanmaak in de DBVoorraad
    public VBNGEWAS() : base(null) { }

    //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt),
    //decorator ervan moet altijd een DbTable zijn
    public VBNGEWAS(DbTable decorated) : base(decorated) { }

    // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten
    // nog eerder kan worden aangemaakt
    public void SetDecorated(DbTable decorated)
    {
        // Must be called before fields are read when the parameterless constructor was used.
        base.Set(decorated);
    }

    #region Velden
    public int TYPE
    {
        get => base.FieldGetI("TYPE");
        set => base.FieldPut("TYPE", value);
    }

    public string VKC
    {
        get => base.FieldGetC("VKC");
        set => base.FieldPut("VKC", value);
    }

    public string GENUSID
    {
        // GENUSID, CULTIID and SOORTID hold codes that can also be looked up in VBNGENUS, VBNCULTI
        // and VBNSOORT. The link is not checked here.
        get => base.FieldGetC("GENUSID");
        set => base.FieldPut("GENUSID", value);
    }

    public string CULTIID
    {
        get => base.FieldGetC("CULTIID");
        set => base.FieldPut("CULTIID", value);
    }

    public string SOORTID
    {
        get => base.FieldGetC("SOORTID");
        set => base.FieldPut("SOORTID", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// VKC is the only index this wrapper offers.
    /// </summary>
    public bool SetOrderFast_VKC() => base.SetOrderFast("VKC");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// VKC
    /// </summary>
    public bool Seek_VKC(SeekString vkc)
    {
        ((DbTable)this).SetOrderFast("VKC");
        // Seeks on VKC after making it the active order.
        return base.SeekIgnoreNullValues("vkc", vkc);
    }
    #endregion Seek
    #endregion Indexen

}
