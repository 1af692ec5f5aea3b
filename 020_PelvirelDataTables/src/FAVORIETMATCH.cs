/*
 * Gives typed access to a table whose records hold a long ID, an ORDNR text, the long values
 * FAVORIETID, FAVORIETENLIJSTID, PARTIJNR and BARCODE, and the int values AANTALSTELEN and STATUS.
 * It exposes an ID index and an ORDNR index, and the ORDNR index can be sought with an optional
 * FAVORIETID second key.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FAVORIETMATCH : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FAVORIETMATCH() : base(null) { }

    public FAVORIETMATCH(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public long ID
    {
        get => FieldGetLI(nameof(ID));
        set => FieldPut(nameof(ID), value);
    }

    public string ORDNR
    {
        get => FieldGetC(nameof(ORDNR));
        set => FieldPut(nameof(ORDNR), value);
    }

    public long FAVORIETID
    {
        get => FieldGetLI(nameof(FAVORIETID));
        set => FieldPut(nameof(FAVORIETID), value);
    }

    public long FAVORIETENLIJSTID
    {
        get => FieldGetLI(nameof(FAVORIETENLIJSTID));
        set => FieldPut(nameof(FAVORIETENLIJSTID), value);
    }

    public int AANTALSTELEN
    {
        get => FieldGetI(nameof(AANTALSTELEN));
        set => FieldPut(nameof(AANTALSTELEN), value);
    }

    public long PARTIJNR
    {
        get => FieldGetLI(nameof(PARTIJNR));
        set => FieldPut(nameof(PARTIJNR), value);
    }

    public int STATUS
    {
        get => FieldGetI(nameof(STATUS));
        set => FieldPut(nameof(STATUS), value);
    }

    /// <summary>
    /// BARCODE is typed as long and read through FieldGetLI, so the property handles it as a number
    /// and cannot carry leading zeros.
    /// </summary>
    public long BARCODE
    {
        get => FieldGetLI(nameof(BARCODE));
        set => FieldPut(nameof(BARCODE), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_ID()
    {
        return SetOrderFast(nameof(ID));
    }

    public bool SetOrderFast_ORDNR()
    {
        return SetOrderFast(nameof(ORDNR));
    }

    public bool Seek_ID(long id)
    {
        SetOrderFast(nameof(ID));
        // Switches to the ID index, then seeks the long key under the name "id".
        return SeekIgnoreNullValues(nameof(id), id);
    }

    public bool Seek_ORDNR(SeekString ordnr, long? favorietid = null)
    {
        SetOrderFast(nameof(ORDNR));
        // Seek_ORDNR("A") passes favorietid as null. Seek_ORDNR("A", 7) sends both "ordnr" and
        // "favorietid" pairs after switching to the ORDNR index.
        return SeekIgnoreNullValues(nameof(ordnr), ordnr, nameof(favorietid), favorietid);
    }

    #endregion
}
