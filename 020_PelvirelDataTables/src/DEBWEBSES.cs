using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of customer web sessions. It is indexed by DEBNR and by ACTIEF.
/// </summary>
public class DEBWEBSES : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBWEBSES() : base() {}
    
    public DEBWEBSES(Pelvirel.DbTable? decorated) : base(decorated) {}
    
    /// <summary>
    /// Rebinds this view to another table, so later field access goes there.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable? decorated)
    {
        base.Set(decorated);
    }

    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public string LANDCOD
    {
        get => FieldGetC("LANDCOD");
        set => FieldPut("LANDCOD", value);
    }

    public bool ACTIEF
    {
        get => FieldGetL("ACTIEF");
        set => FieldPut("ACTIEF", value);
    }

    public bool BESTELD
    {
        get => FieldGetL("BESTELD");
        set => FieldPut("BESTELD", value);
    }

    /// <summary>
    /// Read through FieldGetTS, unlike the FieldGetD date fields elsewhere, so both the date and
    /// the time of the last call are kept.
    /// </summary>
    public DateTime LASTCALL
    {
        get => FieldGetTS("LASTCALL");
        set => FieldPut("LASTCALL", value);
    }

    public bool CLOSEDUSER
    {
        get => FieldGetL("CLOSEDUSER");
        set => FieldPut("CLOSEDUSER", value);
    }

    /// <summary>
    /// The two note fields are memos read through FieldGetMemo. WWOPMERKINGEN below is a plain
    /// character field read through FieldGetC.
    /// </summary>
    public string NOTITIE
    {
        get => FieldGetMemo("NOTITIE");
        set => FieldPut("NOTITIE", value);
    }

    public string NOTITIEBESTEL
    {
        get => FieldGetMemo("NOTITIEBESTEL");
        set => FieldPut("NOTITIEBESTEL", value);
    }

    public Int32 SESSIENR
    {
        get => FieldGetI("SESSIENR");
        set => FieldPut("SESSIENR", value);
    }

    public string SHOPID
    {
        get => FieldGetC("SHOPID");
        set => FieldPut("SHOPID", value);
    }
    
    public string WWOPMERKINGEN
    {
        get => FieldGetC("WWOPMERKINGEN");
        set => FieldPut("WWOPMERKINGEN", value);
    }
    
    #region Order and Seek methods
    /// <summary>
    /// Sorteert de tabel op 'DEBNR'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }
    
    /// <summary>
    /// Sorteert de tabel op 'ACTIEF'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_ACTIEF()
    {
        // Orders the sessions by the active flag, which Seek_ACTIEF relies on.
        return SetOrderFast("ACTIEF");
    }

    /// <summary>
    /// Zoekt op 'DEBNR'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr)
    {
        // Selects the DEBNR index before seeking, which replaces any ACTIEF order set earlier.
        SetOrderFast("DEBNR");
        return this.SeekIgnoreNullValues(["debnr", debnr]);     
    }
    
    /// <summary>
    /// Zoekt op 'ACTIEF'.
    /// </summary>
    /// <param name="actief">zoek waarde.</param>
    /// /// <param name="debnr">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_ACTIEF(bool actief, SeekString? debnr = null)
    {
        // Selects the ACTIEF index. actief is not nullable, so it is always part of the key, and
        // debnr optionally narrows it.
        SetOrderFast("ACTIEF");
        // An omitted debnr is passed as null. Whether the seek then matches on actief alone
        // depends on SeekIgnoreNullValues.
        return this.SeekIgnoreNullValues(["actief", actief, "debnr", debnr]);        
    }
    #endregion
}
