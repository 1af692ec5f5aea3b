using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view of mail addresses per customer and user. It has a single compound index
/// named DEBNRUSRID.
/// </summary>
public class DEBUSRMAIL : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBUSRMAIL() : base() {}
    
    public DEBUSRMAIL(Pelvirel.DbTable? decorated) : base(decorated) {}
    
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

    public string EMAIL
    {
        get => FieldGetC("EMAIL");
        set => FieldPut("EMAIL", value);
    }

    public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }
    
    #region Order and Seek methods
    /// <summary>
    /// Sorteert de tabel op 'DEBNRUSRID'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_DEBNRUSRID()
    {
        return SetOrderFast("DEBNRUSRID");
    }
    
    /// <summary>
    /// Zoekt op 'DEBNRUSRID'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// /// <param name="userid">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNRUSRID(SeekString debnr, SeekString? userid = null)
    {
        // The index name joins customer and user. The pairs follow in that same order: debnr
        // first, then userid.
        SetOrderFast("DEBNRUSRID");
        // An omitted userid is passed as null. Whether that falls back to a debnr-only match
        // depends on SeekIgnoreNullValues.
        return this.SeekIgnoreNullValues(["debnr", debnr, "userid", userid]);        
    }
    #endregion
}
