/*
 * Gives typed access to a table of FAVORIETID, SCODE and VALUE records, with one index on
 * FAVORIETID and one on SCODE.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FAVKENMERK : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FAVKENMERK() : base(null) { }

    public FAVKENMERK(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public long FAVORIETID
    {
        get => FieldGetLI(nameof(FAVORIETID));
        set => FieldPut(nameof(FAVORIETID), value);
    }

    public short SCODE
    {
        get => FieldGetSI(nameof(SCODE));
        set => FieldPut(nameof(SCODE), value);
    }

    public string VALUE
    {
        get => FieldGetC(nameof(VALUE));
        set => FieldPut(nameof(VALUE), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_FAVORIETID()
    {
        return SetOrderFast(nameof(FAVORIETID));
    }

    public bool SetOrderFast_SCODE()
    {
        return SetOrderFast(nameof(SCODE));
    }

    /// <summary>
    /// Switches to the FAVORIETID index before seeking, and does not restore whatever order was
    /// active before.
    /// </summary>
    public bool Seek_FAVORIETID(long favorietid)
    {
        SetOrderFast(nameof(FAVORIETID));
        return SeekIgnoreNullValues(nameof(favorietid), favorietid);
    }

    /// <summary>
    /// The SCODE index is sought with a short first key and an optional long second key.
    /// Seek_SCODE(2) passes favorietid as null, while Seek_SCODE(2, 40) sends both pairs, named
    /// "scode" and "favorietid".
    /// </summary>
    public bool Seek_SCODE(short scode, long? favorietid = null)
    {
        SetOrderFast(nameof(SCODE));
        return SeekIgnoreNullValues(nameof(scode), scode, nameof(favorietid), favorietid);
    }

    #endregion
}
