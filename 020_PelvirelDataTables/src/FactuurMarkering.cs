/*
 * Gives typed access to a table of ID, Omschrijving and KleurARGB records, with a single ID index
 * used by Seek_ID.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FactuurMarkering : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FactuurMarkering() : base(null) { }

    public FactuurMarkering(DbTable decorated) : base(decorated) { }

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

    public string Omschrijving
    {
        get => FieldGetC(nameof(Omschrijving));
        set => FieldPut(nameof(Omschrijving), value);
    }

    public int KleurARGB
    {
        // KleurARGB is a plain int read through FieldGetI, and no conversion happens in this
        // class.
        get => FieldGetI(nameof(KleurARGB));
        set => FieldPut(nameof(KleurARGB), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_ID()
    {
        return SetOrderFast(nameof(ID));
    }

    public bool Seek_ID(long id)
    {
        SetOrderFast(nameof(ID));
        // Switches to the ID index, then seeks the long key under the name "id".
        return SeekIgnoreNullValues(nameof(id), id);
    }

    #endregion
}
