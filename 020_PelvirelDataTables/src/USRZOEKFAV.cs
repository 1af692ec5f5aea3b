using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Tabel voor favoriete zoekresultaten
///</summary>
public class USRZOEKFAV : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public USRZOEKFAV() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public USRZOEKFAV(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public string USERID
    {
        get => base.FieldGetC("USERID");
        set => base.FieldPut("USERID", value);
    }

    public string ZOEKUSER
    {
        get => base.FieldGetC("ZOEKUSER");
        set => base.FieldPut("ZOEKUSER", value);
    }

    public short MACLICK
    {
        // The click counters are read as short integers. Values outside the short range cannot be
        // stored through these properties.
        get => base.FieldGetSI("MACLICK");
        set => base.FieldPut("MACLICK", value);
    }

    public short DICLICK
    {
        get => base.FieldGetSI("DICLICK");
        set => base.FieldPut("DICLICK", value);
    }

    public short WOCLICK
    {
        get => base.FieldGetSI("WOCLICK");
        set => base.FieldPut("WOCLICK", value);
    }

    public short DOCLICK
    {
        get => base.FieldGetSI("DOCLICK");
        set => base.FieldPut("DOCLICK", value);
    }

    public short VRCLICK
    {
        get => base.FieldGetSI("VRCLICK");
        set => base.FieldPut("VRCLICK", value);
    }

    public short ZACLICK
    {
        get => base.FieldGetSI("ZACLICK");
        set => base.FieldPut("ZACLICK", value);
    }

    public short ZOCLICK
    {
        get => base.FieldGetSI("ZOCLICK");
        set => base.FieldPut("ZOCLICK", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// Selects the USERID index, which also covers ZOEKUSER in Seek_USERID.
    /// </summary>
    public bool SetOrderFast_USERID() => base.SetOrderFast("USERID");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// USERID
    /// </summary>
    public bool Seek_USERID(SeekString userid, SeekString? zoekuser = null)
    {
        ((DbTable)this).SetOrderFast("USERID");
        // When zoekuser is null only userid is matched, so the seek lands on the first row for
        // that user.
        return base.SeekIgnoreNullValues("userid", userid, "zoekuser", zoekuser);
    }
    #endregion Seek
    #endregion Indexen

}
