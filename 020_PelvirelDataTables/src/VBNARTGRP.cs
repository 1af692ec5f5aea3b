using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
public class VBNARTGRP : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No table is attached until SetDecorated supplies one.
    /// </summary>
    public VBNARTGRP() : base(null) { } //constructor voor aanmaak in de DBVoorraad
    public VBNARTGRP(DbTable decorated) : base(decorated) { } //constructor voor gebruik binnen eigen dataprojecten (wordt dan in de juiste projectstructuur gemaakt), decorator ervan moet altijd een DbTable zijn
    public void SetDecorated(DbTable decorated) // kan gebruikt worden om decorated tabel later in te vullen, zodat de class in eigen dataprojecten nog eerder kan worden aangemaakt
    {
        base.Set(decorated);
    }

    #region Velden
    public string CODE
    {
        get => base.FieldGetC("CODE");
        set => base.FieldPut("CODE", value);
    }

    public string TEXT
    {
        get => base.FieldGetC("TEXT");
        set => base.FieldPut("TEXT", value);
    }
    #endregion Velden
    #region Indexen
    #region SetOrderFast
    /// <summary>
    /// Selects the CODE index without seeking.
    /// </summary>
    public bool SetOrderFast_CODE() => base.SetOrderFast("CODE");
    #endregion SetOrderFast
    #region Seek
    /// <summary>
    /// CODE
    /// </summary>
    public bool Seek_CODE(SeekString code)
    {
        ((DbTable)this).SetOrderFast("CODE");
        // The active order becomes CODE, which remains in effect after this call.
        return base.SeekIgnoreNullValues("code", code);
    }
    #endregion Seek
    #endregion Indexen

}
