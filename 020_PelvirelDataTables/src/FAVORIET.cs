/*
 * Gives typed access to a table whose records hold a long ID, text fields such as OMSCHRIJVING,
 * DEBNR and the ARTIKEL ones, an AANTALSTELEN count, a long ALTPARTIJNR, an ALTARTIKELNR and a
 * bool ISVOORRAADALTERNATIEF. Three indexes are exposed: ID, DEBNR and OMSCHRIJVING. Each Seek
 * calls SetOrderFast for its own index before seeking, and nothing here restores an earlier order.
 * Code that walks records in one order and seeks in between is left in the seek's order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FAVORIET : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FAVORIET() : base(null) { }

    public FAVORIET(DbTable decorated) : base(decorated) { }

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

    public string OMSCHRIJVING
    {
        get => FieldGetC(nameof(OMSCHRIJVING));
        set => FieldPut(nameof(OMSCHRIJVING), value);
    }

    public string DEBNR
    {
        get => FieldGetC(nameof(DEBNR));
        set => FieldPut(nameof(DEBNR), value);
    }

    public int AANTALSTELEN
    {
        get => FieldGetI(nameof(AANTALSTELEN));
        set => FieldPut(nameof(AANTALSTELEN), value);
    }

    public string ARTIKELNUMMER
    {
        get => FieldGetC(nameof(ARTIKELNUMMER));
        set => FieldPut(nameof(ARTIKELNUMMER), value);
    }

    public string ARTIKELGROEP
    {
        get => FieldGetC(nameof(ARTIKELGROEP));
        set => FieldPut(nameof(ARTIKELGROEP), value);
    }

    public string ARTIKELGROEPCODE
    {
        get => FieldGetC(nameof(ARTIKELGROEPCODE));
        set => FieldPut(nameof(ARTIKELGROEPCODE), value);
    }

    public long ALTPARTIJNR
    {
        get => FieldGetLI(nameof(ALTPARTIJNR));
        set => FieldPut(nameof(ALTPARTIJNR), value);
    }

    public string ALTARTIKELNR
    {
        get => FieldGetC(nameof(ALTARTIKELNR));
        set => FieldPut(nameof(ALTARTIKELNR), value);
    }

    public bool ISVOORRAADALTERNATIEF
    {
        get => FieldGetL(nameof(ISVOORRAADALTERNATIEF));
        set => FieldPut(nameof(ISVOORRAADALTERNATIEF), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_ID()
    {
        return SetOrderFast(nameof(ID));
    }

    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast(nameof(DEBNR));
    }

    public bool SetOrderFast_OMSCHRIJVING()
    {
        return SetOrderFast(nameof(OMSCHRIJVING));
    }

    public bool Seek_ID(long id)
    {
        SetOrderFast(nameof(ID));
        // Switches to the ID index and seeks the long key under the name "id".
        return SeekIgnoreNullValues(nameof(id), id);
    }

    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast(nameof(DEBNR));
        // Takes only the DEBNR value, unlike Seek_OMSCHRIJVING, which accepts DEBNR as its
        // optional second key.
        return SeekIgnoreNullValues(nameof(debnr), debnr);
    }

    public bool Seek_OMSCHRIJVING(SeekString omschrijving, SeekString? debnr = null)
    {
        SetOrderFast(nameof(OMSCHRIJVING));
        // Sought with the description first and an optional DEBNR second, both as SeekString,
        // under the names "omschrijving" and "debnr". Seek_OMSCHRIJVING(x) passes debnr as null.
        return SeekIgnoreNullValues(nameof(omschrijving), omschrijving, nameof(debnr), debnr);
    }

    #endregion
}
