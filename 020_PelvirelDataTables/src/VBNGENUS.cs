using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Tabel gebaseerd op Grip van de VBN
///</summary>
public class VBNGENUS : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VBNGENUS() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VBNGENUS(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public int TYPE
    {
        // TYPE is not part of the GENUSID seek key.
        get => base.FieldGetI("TYPE");
        set => base.FieldPut("TYPE", value);
    }

    public string GENUSID
    {
        get => base.FieldGetC("GENUSID");
        set => base.FieldPut("GENUSID", value);
    }

    public string OMSCHR
    {
        get => base.FieldGetC("OMSCHR");
        set => base.FieldPut("OMSCHR", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// Selects the GENUSID index without seeking.
    /// </summary>
    public bool SetOrderFast_GENUSID() => base.SetOrderFast("GENUSID");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// GENUSID
    /// </summary>
    public bool Seek_GENUSID(SeekString genusid)
    {
        ((DbTable)this).SetOrderFast("GENUSID");
        // Seeks on GENUSID only after making it the active order.
        return base.SeekIgnoreNullValues("genusid", genusid);
    }
    #endregion Seek
    #endregion Indexen

}
