using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Aantal vakantie uren per jaar.
///</summary>
public class VAKJAAR : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VAKJAAR() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VAKJAAR(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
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

    public int JAAR
    {
        get => base.FieldGetI("JAAR");
        set => base.FieldPut("JAAR", value);
    }

    public double UREN
    {
        get => base.FieldGetF("UREN");
        set => base.FieldPut("UREN", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// USERIDJAAR orders by user then year.
    /// </summary>
    public bool SetOrderFast_USERIDJAAR() => base.SetOrderFast("USERIDJAAR");
    public bool SetOrderFast_JAAR() => base.SetOrderFast("JAAR");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// USERIDJAAR
    /// </summary>
    public bool Seek_USERIDJAAR(SeekString userid, int? jaar = null)
    {
        ((DbTable)this).SetOrderFast("USERIDJAAR");
        // A null jaar leaves the year out of the key, so the seek finds the user's first year in
        // index order.
        return base.SeekIgnoreNullValues("userid", userid, "jaar", jaar);
    }
    /// <summary>
    /// JAAR
    /// </summary>
    public bool Seek_JAAR(int jaar)
    {
        ((DbTable)this).SetOrderFast("JAAR");
        // Seeks by year across all users on the JAAR order.
        return base.SeekIgnoreNullValues("jaar", jaar);
    }
    #endregion Seek
    #endregion Indexen

}
