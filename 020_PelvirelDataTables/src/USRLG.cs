using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///De tabel met gebruikerslog.
///</summary>
public class USRLG : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// The parameterless constructor passes null, so no table is attached until SetDecorated is
    /// called.
    /// </summary>
    public USRLG() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public USRLG(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        // Attaches the table after construction. Call it before any field access or seek.
        base.Set(decorated);
    }

    #region Velden
    public string USERID
    {
        // Field names are passed as strings, so they must match the table's columns exactly.
        get => base.FieldGetC("USERID");
        set => base.FieldPut("USERID", value);
    }

    public DateTime DATUM_1
    {
        get => base.FieldGetD("DATUM_1");
        set => base.FieldPut("DATUM_1", value);
    }

    public DateTime DATUM_2
    {
        get => base.FieldGetD("DATUM_2");
        set => base.FieldPut("DATUM_2", value);
    }

    public string TIJD_1
    {
        get => base.FieldGetC("TIJD_1");
        set => base.FieldPut("TIJD_1", value);
    }

    public string TIJD_2
    {
        get => base.FieldGetC("TIJD_2");
        set => base.FieldPut("TIJD_2", value);
    }

    public int TYPE
    {
        get => base.FieldGetI("TYPE");
        set => base.FieldPut("TYPE", value);
    }

    public int USERS
    {
        get => base.FieldGetI("USERS");
        set => base.FieldPut("USERS", value);
    }

    public string WINLOGON
    {
        // WINLOGON is read as a memo field, not a fixed-width character field like the others.
        get => base.FieldGetMemo("WINLOGON");
        set => base.FieldPut("WINLOGON", value);
    }

    public string FSVERSION
    {
        get => base.FieldGetC("FSVERSION");
        set => base.FieldPut("FSVERSION", value);
    }

    public string PCName
    {
        get => base.FieldGetC("PCName");
        set => base.FieldPut("PCName", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// Selects the USERID index as the current order without seeking.
    /// </summary>
    public bool SetOrderFast_USERID() => base.SetOrderFast("USERID");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// USERID
    /// </summary>
    public bool Seek_USERID(SeekString userid)
    {
        ((DbTable)this).SetOrderFast("USERID");
        // The order must be set first because the seek searches the current index.
        return base.SeekIgnoreNullValues("userid", userid);
    }
    #endregion Seek
    #endregion Indexen

}
