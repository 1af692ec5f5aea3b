/*
 * Typed wrapper over three string columns, VOORCOD, ARTGRPCOD and AFDELING, with an index named
 * after each. Every seek takes the column its index is named after as a required SeekString and
 * the other two as optional ones.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VOORARTGRP(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VOORARTGRP() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public string VOORCOD
    {
        get => FieldGetC("VOORCOD");
        set => FieldPut("VOORCOD", value);
    }
    public string ARTGRPCOD
    {
        get => FieldGetC("ARTGRPCOD");
        set => FieldPut("ARTGRPCOD", value);
    }
    public string AFDELING
    {
        get => FieldGetC("AFDELING");
        set => FieldPut("AFDELING", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_AFDELING() => SetOrderFast("AFDELING");
    public bool SetOrderFast_ARTGRPCOD() => SetOrderFast("ARTGRPCOD");
    public bool SetOrderFast_VOORCOD() => SetOrderFast("VOORCOD");

    #endregion

    #region Seeks

    /// <summary>
    /// Pairs go in the order afdeling, voorcod, artgrpcod, so Seek_AFDELING(a) alone hands over
    /// (afdeling, a), (voorcod, null), (artgrpcod, null).
    /// </summary>
    public bool Seek_AFDELING(SeekString afdeling, SeekString? voorcod = null,
                              SeekString? artgrpcod = null)
    {
        SetOrderFast("AFDELING");
        return SeekIgnoreNullValues(nameof(afdeling), afdeling,
                                    nameof(voorcod), voorcod,
                                    nameof(artgrpcod), artgrpcod);
    }
    /// <summary>
    /// Here voorcod comes second and afdeling third, so the optional parts follow a different order
    /// than in Seek_AFDELING.
    /// </summary>
    public bool Seek_ARTGRPCOD(SeekString artgrpcod, SeekString? voorcod = null,
                               SeekString? afdeling = null)
    {
        SetOrderFast("ARTGRPCOD");
        return SeekIgnoreNullValues(nameof(artgrpcod), artgrpcod,
                                    nameof(voorcod), voorcod,
                                    nameof(afdeling), afdeling);
    }
    /// <summary>
    /// Passes artgrpcod and then afdeling after voorcod; in each seek, the argument order sets the
    /// order of the pairs given to SeekIgnoreNullValues.
    /// </summary>
    public bool Seek_VOORCOD(SeekString voorcod, SeekString? artgrpcod = null,
                             SeekString? afdeling = null)
    {
        SetOrderFast("VOORCOD");
        return SeekIgnoreNullValues(nameof(voorcod), voorcod,
                                    nameof(artgrpcod), artgrpcod,
                                    nameof(afdeling), afdeling);
    }

    #endregion
}
