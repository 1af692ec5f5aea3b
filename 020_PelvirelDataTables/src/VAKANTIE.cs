using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
///<summary>
///Vakantie uren, verlof tabel.
///</summary>
public class VAKANTIE : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VAKANTIE() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VAKANTIE(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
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

    public DateTime DATUM
    {
        get => base.FieldGetD("DATUM");
        set => base.FieldPut("DATUM", value);
    }

    public double UREN
    {
        // Hours are stored as a double, so fractional hours such as 1.5 are kept.
        get => base.FieldGetF("UREN");
        set => base.FieldPut("UREN", value);
    }

    public int TYPE
    {
        get => base.FieldGetI("TYPE");
        set => base.FieldPut("TYPE", value);
    }

    public string OPMERK
    {
        get => base.FieldGetMemo("OPMERK");
        set => base.FieldPut("OPMERK", value);
    }

    public double AGENDAID
    {
        get => base.FieldGetF("AGENDAID");
        set => base.FieldPut("AGENDAID", value);
    }

    public DateTime START
    {
        // START is read as a timestamp, while DATUM is read as a date only.
        get => base.FieldGetTS("START");
        set => base.FieldPut("START", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    public bool SetOrderFast_USERID() => base.SetOrderFast("USERID");
    public bool SetOrderFast_DATUM() => base.SetOrderFast("DATUM");
    /// <summary>
    /// USERDATUM is a compound index on user then date, as Seek_USERDATUM shows.
    /// </summary>
    public bool SetOrderFast_USERDATUM() => base.SetOrderFast("USERDATUM");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// USERID
    /// </summary>
    public bool Seek_USERID(SeekString userid)
    {
        ((DbTable)this).SetOrderFast("USERID");
        return base.SeekIgnoreNullValues("userid", userid);
    }
    /// <summary>
    /// DATUM
    /// </summary>
    public bool Seek_DATUM(DateTime datum)
    {
        ((DbTable)this).SetOrderFast("DATUM");
        // The DATUM order is set first so this seek matches on date alone.
        return base.SeekIgnoreNullValues("datum", datum);
    }
    /// <summary>
    /// USERDATUM
    /// </summary>
    public bool Seek_USERDATUM(SeekString userid, DateTime? datum = null)
    {
        ((DbTable)this).SetOrderFast("USERDATUM");
        // With datum null only userid is matched, giving the first row of that user in date order.
        return base.SeekIgnoreNullValues("userid", userid, "datum", datum);
    }
    #endregion Seek
    #endregion Indexen

}
