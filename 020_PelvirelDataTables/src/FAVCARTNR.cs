/*
 * Wraps a table that links DEBNR and CARTNR text values to a long FAVLIJSTID, with one index on
 * each text field. Each Seek first calls SetOrderFast for its own index, and nothing here restores
 * an earlier order. After a seek, the active order is therefore the one that seek set.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FAVCARTNR : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FAVCARTNR() : base(null) { }

    public FAVCARTNR(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public string DEBNR
    {
        get => FieldGetC(nameof(DEBNR));
        set => FieldPut(nameof(DEBNR), value);
    }

    public string CARTNR
    {
        get => FieldGetC(nameof(CARTNR));
        set => FieldPut(nameof(CARTNR), value);
    }

    public long FAVLIJSTID
    {
        get => FieldGetLI(nameof(FAVLIJSTID));
        set => FieldPut(nameof(FAVLIJSTID), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast(nameof(DEBNR));
    }

    public bool SetOrderFast_CARTNR()
    {
        return SetOrderFast(nameof(CARTNR));
    }

    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast(nameof(DEBNR));
        return SeekIgnoreNullValues(nameof(debnr), debnr);
    }

    /// <summary>
    /// Like Seek_DEBNR, this takes a single SeekString key under its parameter name, "cartnr".
    /// Neither seek accepts FAVLIJSTID.
    /// </summary>
    public bool Seek_CARTNR(SeekString cartnr)
    {
        SetOrderFast(nameof(CARTNR));
        return SeekIgnoreNullValues(nameof(cartnr), cartnr);
    }

    #endregion
}
