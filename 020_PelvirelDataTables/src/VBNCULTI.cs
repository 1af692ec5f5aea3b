using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Tabel gebaseerd op Grip van de VBN
///</summary>
public class VBNCULTI : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VBNCULTI() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VBNCULTI(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public int TYPE
    {
        // TYPE is read as an integer and is not part of the CULTIID index seek.
        get => base.FieldGetI("TYPE");
        set => base.FieldPut("TYPE", value);
    }

    public string CULTIID
    {
        get => base.FieldGetC("CULTIID");
        set => base.FieldPut("CULTIID", value);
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
    /// Selects the CULTIID index without seeking.
    /// </summary>
    public bool SetOrderFast_CULTIID() => base.SetOrderFast("CULTIID");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// CULTIID
    /// </summary>
    public bool Seek_CULTIID(SeekString cultiid)
    {
        ((DbTable)this).SetOrderFast("CULTIID");
        // Seeks on CULTIID only. TYPE does not narrow the match.
        return base.SeekIgnoreNullValues("cultiid", cultiid);
    }
    #endregion Seek
    #endregion Indexen

}
