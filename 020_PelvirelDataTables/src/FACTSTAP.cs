/*
 * Exposes one table's records as typed properties over a decorated DbTable, plus helpers that
 * switch to a named index and seek on it. Each property getter reads the same-named field of the
 * current record with the FieldGet variant that matches its type. Each setter writes the value
 * back with FieldPut. Because field names come from nameof, renaming a property changes which
 * field it touches.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FACTSTAP : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    /// <summary>
    /// Passes null to the base, so no table is attached until SetDecorated is called, which
    /// forwards to the base Set.
    /// </summary>
    public FACTSTAP() : base(null) { }

    public FACTSTAP(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public int KOPCODE
    {
        get => FieldGetI(nameof(KOPCODE));
        set => FieldPut(nameof(KOPCODE), value);
    }

    public int CODE
    {
        get => FieldGetI(nameof(CODE));
        set => FieldPut(nameof(CODE), value);
    }

    public int ACTIE
    {
        get => FieldGetI(nameof(ACTIE));
        set => FieldPut(nameof(ACTIE), value);
    }

    public int VOLGORDE
    {
        get => FieldGetI(nameof(VOLGORDE));
        set => FieldPut(nameof(VOLGORDE), value);
    }

    public string TXT
    {
        get => FieldGetC(nameof(TXT));
        set => FieldPut(nameof(TXT), value);
    }

    public bool STOPFAIL
    {
        get => FieldGetL(nameof(STOPFAIL));
        set => FieldPut(nameof(STOPFAIL), value);
    }

    public string OPMERKING
    {
        get => FieldGetC(nameof(OPMERKING));
        set => FieldPut(nameof(OPMERKING), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_KOPCODE()
    {
        return SetOrderFast(nameof(KOPCODE));
    }

    public bool SetOrderFast_KOPVOLGORDE()
    {
        // KOPVOLGORDE is an index name with no matching property, so it is written as a literal
        // rather than with nameof.
        return SetOrderFast("KOPVOLGORDE");
    }

    public bool Seek_KOPCODE(int kopcode, int? code = null)
    {
        SetOrderFast(nameof(KOPCODE));
        // Keys go to SeekIgnoreNullValues as name/value pairs named after the parameters, here
        // "kopcode" and "code". Seek_KOPCODE(5) sends code as null. The bool from SetOrderFast is
        // not checked; only the seek's result is returned.
        return SeekIgnoreNullValues(nameof(kopcode), kopcode, nameof(code), code);
    }

    public bool Seek_KOPVOLGORDE(int kopcode, int? volgorde = null)
    {
        SetOrderFast("KOPVOLGORDE");
        return SeekIgnoreNullValues(nameof(kopcode), kopcode, nameof(volgorde), volgorde);
    }

    #endregion
}
