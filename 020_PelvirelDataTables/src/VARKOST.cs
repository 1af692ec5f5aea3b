using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
public class VARKOST : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VARKOST() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VARKOST(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public int VARKOSTID
    {
        get => base.FieldGetI("VARKOSTID");
        set => base.FieldPut("VARKOSTID", value);
    }

    public int KOSTTYPE
    {
        get => base.FieldGetI("KOSTTYPE");
        set => base.FieldPut("KOSTTYPE", value);
    }

    public double PERC
    {
        // PERC is a double percentage value for this cost rule.
        get => base.FieldGetF("PERC");
        set => base.FieldPut("PERC", value);
    }

    public DateTime TOT
    {
        // TOT is read as a date only, with no time part.
        get => base.FieldGetD("TOT");
        set => base.FieldPut("TOT", value);
    }

    public bool OVERINK
    {
        get => base.FieldGetL("OVERINK");
        set => base.FieldPut("OVERINK", value);
    }

    public bool DAMKOST
    {
        get => base.FieldGetL("DAMKOST");
        set => base.FieldPut("DAMKOST", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    public bool SetOrderFast_VARKOSTID() => base.SetOrderFast("VARKOSTID");
    public bool SetOrderFast_KOSTTYPE() => base.SetOrderFast("KOSTTYPE");
    /// <summary>
    /// The TOT index also holds kosttype as a second key part, as Seek_TOT shows.
    /// </summary>
    public bool SetOrderFast_TOT() => base.SetOrderFast("TOT");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// VARKOSTID
    /// </summary>
    public bool Seek_VARKOSTID(int varkostid)
    {
        ((DbTable)this).SetOrderFast("VARKOSTID");
        // Seeks on the rule id after making VARKOSTID the active order.
        return base.SeekIgnoreNullValues("varkostid", varkostid);
    }
    /// <summary>
    /// KOSTTYPE
    /// </summary>
    public bool Seek_KOSTTYPE(int kosttype)
    {
        ((DbTable)this).SetOrderFast("KOSTTYPE");
        // Several rows may share a kosttype. The seek positions on the first match in index order.
        return base.SeekIgnoreNullValues("kosttype", kosttype);
    }
    /// <summary>
    /// TOT
    /// </summary>
    public bool Seek_TOT(DateTime tot, int? kosttype = null)
    {
        ((DbTable)this).SetOrderFast("TOT");
        // Date comes first and kosttype second. A null kosttype matches on date alone.
        return base.SeekIgnoreNullValues("tot", tot, "kosttype", kosttype);
    }
    #endregion Seek
    #endregion Indexen

}
