using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Tabel gebaseerd op Grip van de VBN
///</summary>
public class VBNSOORT : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VBNSOORT() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VBNSOORT(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public int TYPE
    {
        get => base.FieldGetI("TYPE");
        set => base.FieldPut("TYPE", value);
    }

    public string SOORTID
    {
        get => base.FieldGetC("SOORTID");
        set => base.FieldPut("SOORTID", value);
    }

    public string OMSCHR
    {
        get => base.FieldGetC("OMSCHR");
        set => base.FieldPut("OMSCHR", value);
    }

    public string GENUSID
    {
        // GENUSID is stored on each species row but is not part of the seek key.
        get => base.FieldGetC("GENUSID");
        set => base.FieldPut("GENUSID", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// Selects the SOORTID index without seeking.
    /// </summary>
    public bool SetOrderFast_SOORTID() => base.SetOrderFast("SOORTID");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// SOORTID
    /// </summary>
    public bool Seek_SOORTID(SeekString soortid)
    {
        ((DbTable)this).SetOrderFast("SOORTID");
        // Seeks on SOORTID only after making it the active order.
        return base.SeekIgnoreNullValues("soortid", soortid);
    }
    #endregion Seek
    #endregion Indexen

}
