/*
 * Gives typed access to a table of ID, Omschrijving and two bool flags, Gearchiveerd and
 * FactuurPrintenCheck, with a single ID index.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FactuurType : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FactuurType() : base(null) { }

    public FactuurType(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    /// <summary>
    /// ID here is a short read through FieldGetSI, while FactuurMarkering's ID is a long, so this
    /// class's Seek_ID takes a short.
    /// </summary>
    public short ID
    {
        get => FieldGetSI(nameof(ID));
        set => FieldPut(nameof(ID), value);
    }

    public string Omschrijving
    {
        get => FieldGetC(nameof(Omschrijving));
        set => FieldPut(nameof(Omschrijving), value);
    }

    public bool Gearchiveerd
    {
        get => FieldGetL(nameof(Gearchiveerd));
        set => FieldPut(nameof(Gearchiveerd), value);
    }

    public bool FactuurPrintenCheck
    {
        get => FieldGetL(nameof(FactuurPrintenCheck));
        set => FieldPut(nameof(FactuurPrintenCheck), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_ID()
    {
        return SetOrderFast(nameof(ID));
    }

    public bool Seek_ID(short id)
    {
        SetOrderFast(nameof(ID));
        // Only the seek's bool is returned; the result of the SetOrderFast call before it is not
        // checked.
        return SeekIgnoreNullValues(nameof(id), id);
    }

    #endregion
}
