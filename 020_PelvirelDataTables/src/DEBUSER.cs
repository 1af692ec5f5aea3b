using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed view linking customers to users. It is searched by DEBNR and, optionally, by
/// USERID.
/// </summary>
public class DEBUSER : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBUSER() : base() {}
    
    public DEBUSER(Pelvirel.DbTable? decorated) : base(decorated) {}
    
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

    public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }

    public Int32 LASTDISID
    {
        get => FieldGetI("LASTDISID");
        set => FieldPut("LASTDISID", value);
    }

    public bool PRINTINBOX
    {
        get => FieldGetL("PRINTINBOX");
        set => FieldPut("PRINTINBOX", value);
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
    /// Zoekt op 'DEBNR'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// /// <param name="userid">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr, SeekString? userid = null)
    {
        // Selects the DEBNR index, and the optional userid extends the key in the order the pairs
        // are given.
        SetOrderFast("DEBNR");
        // An omitted userid is passed as null. Whether the key then narrows to debnr alone depends
        // on SeekIgnoreNullValues.
        return this.SeekIgnoreNullValues(["debnr", debnr, "userid", userid]);        
    }
    #endregion
}
