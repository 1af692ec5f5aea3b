using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
public class VBNARTIKEL : DecoratedDbTable, IStronglyTypedDbTable
{
    //constructor voor aanmaak in de DBVoorraad
    public VBNARTIKEL() : base(null) { }

    //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt),
    //decorator ervan moet altijd een DbTable zijn
    public VBNARTIKEL(DbTable decorated) : base(decorated) { }

    // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten
    // nog eerder kan worden aangemaakt
    public void SetDecorated(DbTable decorated)
    {
        // Must be called before fields are read when the parameterless constructor was used.
        base.Set(decorated);
    }

    #region Velden
    public string ARTNR
    {
        // ARTNR is the key used by Seek_ARTNR.
        get => base.FieldGetC("ARTNR");
        set => base.FieldPut("ARTNR", value);
    }

    public string ARTTXT
    {
        get => base.FieldGetC("ARTTXT");
        set => base.FieldPut("ARTTXT", value);
    }

    public string ARTTXTKORT
    {
        get => base.FieldGetC("ARTTXTKORT");
        set => base.FieldPut("ARTTXTKORT", value);
    }

    /// <summary>
    /// ARTGRPCOD holds a group code. Its matching in VBNARTGRP is not enforced here.
    /// </summary>
    public string ARTGRPCOD
    {
        get => base.FieldGetC("ARTGRPCOD");
        set => base.FieldPut("ARTGRPCOD", value);
    }

    public string VKC
    {
        get => base.FieldGetC("VKC");
        set => base.FieldPut("VKC", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    public bool SetOrderFast_ARTNR() => base.SetOrderFast("ARTNR");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// ARTNR
    /// </summary>
    public bool Seek_ARTNR(SeekString artnr)
    {
        ((DbTable)this).SetOrderFast("ARTNR");
        // Sets the ARTNR order first, because the seek searches the current index.
        return base.SeekIgnoreNullValues("artnr", artnr);
    }
    #endregion Seek
    #endregion Indexen

}
