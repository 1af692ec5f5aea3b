/*
 * Exposes the current record's DEBNR, TRANSPRIO, two TimeSpan columns and a bool flag as typed
 * properties. These read through type-matched FieldGet helpers and write through FieldPut.
 * Seek_DEBNR switches to the DEBNR order before seeking, so its result does not rely on an order
 * left active by earlier calls.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class DEBTRANSP : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBTRANSP() : base() {}
    
    public DEBTRANSP(Pelvirel.DbTable? decorated) : base(decorated) {}
    
    public void SetDecorated(Pelvirel.DbTable? decorated)
    {
        base.Set(decorated);
    }

    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public Int32 TRANSPRIO
    {
        get => FieldGetI("TRANSPRIO");
        set => FieldPut("TRANSPRIO", value);
    }

    /// <summary>
    /// TimeSpan columns are read with FieldGetT. LOSEIND below uses the same pair of calls.
    /// </summary>
    public TimeSpan LOSSTART
    {
        get => FieldGetT("LOSSTART");
        set => FieldPut("LOSSTART", value);
    }

    public TimeSpan LOSEIND
    {
        get => FieldGetT("LOSEIND");
        set => FieldPut("LOSEIND", value);
    }

    public bool TRANSMAIL
    {
        get => FieldGetL("TRANSMAIL");
        set => FieldPut("TRANSMAIL", value);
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
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast("DEBNR");
        return this.SeekIgnoreNullValues(["debnr", debnr]);     
    }
    #endregion
}
