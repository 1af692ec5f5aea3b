/*
 * Gives typed access to a table whose records hold a long ID, NAAM, DAG, a LAATSTGEKOCHT date,
 * DEBNR, WEBSHOPVOORRAADGROEPCODE and a HIDDEN flag, with single-key indexes on ID, NAAM and
 * DEBNR. System is imported for DateTime. Each Seek method pairs a SetOrderFast call on its index
 * with SeekIgnoreNullValues on one key. It returns the seek's bool.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FAVLIJST : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FAVLIJST() : base(null) { }

    public FAVLIJST(DbTable decorated) : base(decorated) { }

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

    public string NAAM
    {
        get => FieldGetC(nameof(NAAM));
        set => FieldPut(nameof(NAAM), value);
    }

    public int DAG
    {
        get => FieldGetI(nameof(DAG));
        set => FieldPut(nameof(DAG), value);
    }

    public DateTime LAATSTGEKOCHT
    {
        // LAATSTGEKOCHT reads with FieldGetD, whereas FAVTEL's LASTTIME and FCVF's DATUM use
        // FieldGetTS for the same DateTime type. The getter chosen here decides how the stored
        // value is read.
        get => FieldGetD(nameof(LAATSTGEKOCHT));
        set => FieldPut(nameof(LAATSTGEKOCHT), value);
    }

    public string DEBNR
    {
        get => FieldGetC(nameof(DEBNR));
        set => FieldPut(nameof(DEBNR), value);
    }

    public string WEBSHOPVOORRAADGROEPCODE
    {
        get => FieldGetC(nameof(WEBSHOPVOORRAADGROEPCODE));
        set => FieldPut(nameof(WEBSHOPVOORRAADGROEPCODE), value);
    }

    public bool HIDDEN
    {
        get => FieldGetL(nameof(HIDDEN));
        set => FieldPut(nameof(HIDDEN), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_ID()
    {
        return SetOrderFast(nameof(ID));
    }

    public bool SetOrderFast_NAAM()
    {
        return SetOrderFast(nameof(NAAM));
    }

    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast(nameof(DEBNR));
    }

    public bool Seek_ID(long id)
    {
        SetOrderFast(nameof(ID));
        return SeekIgnoreNullValues(nameof(id), id);
    }

    /// <summary>
    /// NAAM is sought as a SeekString under the name "naam", and no second key narrows it.
    /// </summary>
    public bool Seek_NAAM(SeekString naam)
    {
        SetOrderFast(nameof(NAAM));
        return SeekIgnoreNullValues(nameof(naam), naam);
    }

    /// <summary>
    /// Follows the same two-step pattern as Seek_NAAM, keyed by the parameter name "debnr".
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast(nameof(DEBNR));
        return SeekIgnoreNullValues(nameof(debnr), debnr);
    }

    #endregion
}
