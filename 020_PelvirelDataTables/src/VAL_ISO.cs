using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
public class VAL_ISO : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VAL_ISO() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VAL_ISO(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public string VALCOD
    {
        get => base.FieldGetC("VALCOD");
        set => base.FieldPut("VALCOD", value);
    }

    public string VALLAND
    {
        get => base.FieldGetC("VALLAND");
        set => base.FieldPut("VALLAND", value);
    }

    public string VALOMS
    {
        get => base.FieldGetC("VALOMS");
        set => base.FieldPut("VALOMS", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// VAL_ISO can be looked up either by description or by code.
    /// </summary>
    public bool SetOrderFast_VALOMS() => base.SetOrderFast("VALOMS");
    public bool SetOrderFast_VALCOD() => base.SetOrderFast("VALCOD");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// VALOMS
    /// </summary>
    public bool Seek_VALOMS(SeekString valoms)
    {
        ((DbTable)this).SetOrderFast("VALOMS");
        // The VALOMS order must be active before seeking on a description.
        return base.SeekIgnoreNullValues("valoms", valoms);
    }
    /// <summary>
    /// VALCOD
    /// </summary>
    public bool Seek_VALCOD(SeekString valcod)
    {
        ((DbTable)this).SetOrderFast("VALCOD");
        // Seeks on code after switching the active order to VALCOD.
        return base.SeekIgnoreNullValues("valcod", valcod);
    }
    #endregion Seek
    #endregion Indexen

}
