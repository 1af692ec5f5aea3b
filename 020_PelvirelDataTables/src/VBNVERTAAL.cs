using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Tabel gebaseerd op Grip van de VBN
///</summary>
public class VBNVERTAAL : DecoratedDbTable, IStronglyTypedDbTable
{
    //constructor voor aanmaak in de DBVoorraad
    public VBNVERTAAL() : base(null) { }

    //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt),
    //decorator ervan moet altijd een DbTable zijn
    public VBNVERTAAL(DbTable decorated) : base(decorated) { }

    // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten
    // nog eerder kan worden aangemaakt
    public void SetDecorated(DbTable decorated)
    {
        // Must be called before fields are read when the parameterless constructor was used.
        base.Set(decorated);
    }

    #region Velden
    public string PRIMARYID
    {
        get => base.FieldGetC("PRIMARYID");
        set => base.FieldPut("PRIMARYID", value);
    }

    public int REGELTYPE
    {
        get => base.FieldGetI("REGELTYPE");
        set => base.FieldPut("REGELTYPE", value);
    }

    public string OMSCHRLANG
    {
        get => base.FieldGetC("OMSCHRLANG");
        set => base.FieldPut("OMSCHRLANG", value);
    }

    public string OMSCHRKORT
    {
        get => base.FieldGetC("OMSCHRKORT");
        set => base.FieldPut("OMSCHRKORT", value);
    }

    public string TAALCODE
    {
        get => base.FieldGetC("TAALCODE");
        set => base.FieldPut("TAALCODE", value);
    }

    public string SECONDID
    {
        get => base.FieldGetC("SECONDID");
        set => base.FieldPut("SECONDID", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// The PRIMARYID index starts with REGELTYPE, then PRIMARYID, then TAALCODE.
    /// </summary>
    public bool SetOrderFast_PRIMARYID() => base.SetOrderFast("PRIMARYID");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// PRIMARYID
    /// </summary>
    public bool Seek_PRIMARYID(int regeltype, SeekString? primaryid = null, SeekString? taalcode = null)
    {
        ((DbTable)this).SetOrderFast("PRIMARYID");
        // regeltype is required because it leads the key. Trailing null parts are left out, so
        // regeltype alone matches the first row of that type.
        return base.SeekIgnoreNullValues("regeltype", regeltype, "primaryid", primaryid, "taalcode", taalcode);
    }
    #endregion Seek
    #endregion Indexen

}
