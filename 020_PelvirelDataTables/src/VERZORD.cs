/*
 * Typed wrapper over four string columns and an Int64 FACTIDENT, with two indexes, DEBNR and
 * FROMDEB. Each is searched by a required key and an optional second one.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERZORD(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERZORD() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }
    public string ORDNR
    {
        get => FieldGetC("ORDNR");
        set => FieldPut("ORDNR", value);
    }
    public string FROMDEB
    {
        get => FieldGetC("FROMDEB");
        set => FieldPut("FROMDEB", value);
    }
    public string FROMORD
    {
        get => FieldGetC("FROMORD");
        set => FieldPut("FROMORD", value);
    }
    public Int64 FACTIDENT
    {
        get => FieldGetLI("FACTIDENT");
        set => FieldPut("FACTIDENT", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");
    public bool SetOrderFast_FROMDEB() => SetOrderFast("FROMDEB");

    #endregion

    #region Seeks

    /// <summary>
    /// ordnr defaults to null and follows debnr as the second pair; Seek_DEBNR(d) hands over
    /// (debnr, d) and then (ordnr, null).
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues(nameof(debnr), debnr,
                                    nameof(ordnr), ordnr);
    }
    /// <summary>
    /// Mirrors Seek_DEBNR, using fromdeb and an optional fromord on the FROMDEB index.
    /// </summary>
    public bool Seek_FROMDEB(SeekString fromdeb, SeekString? fromord = null)
    {
        SetOrderFast("FROMDEB");
        return SeekIgnoreNullValues(nameof(fromdeb), fromdeb,
                                    nameof(fromord), fromord);
    }

    #endregion
}
