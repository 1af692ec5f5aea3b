/*
 * Gives typed access to a table with an ARTNR, KEUR, a DATUM timestamp, three SORT and three SCODE
 * ints, several text codes, six double prediction values, a JOBID, and PrognoseLevel, Alert and
 * SalesAdvies. Three indexes are exposed: JOBID, ArtNrSort1Sort2Sort3 and Artikelnummer. The last
 * two are named by string literals because no property carries those names. Each Seek calls
 * SetOrderFast for its index, then passes its keys as name/value pairs to SeekIgnoreNullValues. It
 * returns only the seek's bool.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FCVF : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FCVF() : base(null) { }

    public FCVF(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public string ARTNR
    {
        get => FieldGetC(nameof(ARTNR));
        set => FieldPut(nameof(ARTNR), value);
    }

    public string KEUR
    {
        get => FieldGetC(nameof(KEUR));
        set => FieldPut(nameof(KEUR), value);
    }

    public DateTime DATUM
    {
        get => FieldGetTS(nameof(DATUM));
        set => FieldPut(nameof(DATUM), value);
    }

    public int SORT1
    {
        get => FieldGetI(nameof(SORT1));
        set => FieldPut(nameof(SORT1), value);
    }

    public int SORT2
    {
        get => FieldGetI(nameof(SORT2));
        set => FieldPut(nameof(SORT2), value);
    }

    public int SORT3
    {
        get => FieldGetI(nameof(SORT3));
        set => FieldPut(nameof(SORT3), value);
    }

    public string KWEKER
    {
        get => FieldGetC(nameof(KWEKER));
        set => FieldPut(nameof(KWEKER), value);
    }

    public string FUSTCOD
    {
        get => FieldGetC(nameof(FUSTCOD));
        set => FieldPut(nameof(FUSTCOD), value);
    }

    public string LANDCOD
    {
        get => FieldGetC(nameof(LANDCOD));
        set => FieldPut(nameof(LANDCOD), value);
    }

    /// <summary>
    /// The six prediction fields are doubles read with FieldGetF and written through FieldPut like
    /// every other field.
    /// </summary>
    public double PRICEPREDICTIONLOW
    {
        get => FieldGetF(nameof(PRICEPREDICTIONLOW));
        set => FieldPut(nameof(PRICEPREDICTIONLOW), value);
    }

    public double PRICEPREDICTIONMID
    {
        get => FieldGetF(nameof(PRICEPREDICTIONMID));
        set => FieldPut(nameof(PRICEPREDICTIONMID), value);
    }

    public double PRICEPREDICTIONHIGH
    {
        get => FieldGetF(nameof(PRICEPREDICTIONHIGH));
        set => FieldPut(nameof(PRICEPREDICTIONHIGH), value);
    }

    public double SALESPREDICTIONLOW
    {
        get => FieldGetF(nameof(SALESPREDICTIONLOW));
        set => FieldPut(nameof(SALESPREDICTIONLOW), value);
    }

    public double SALESPREDICTIONMID
    {
        get => FieldGetF(nameof(SALESPREDICTIONMID));
        set => FieldPut(nameof(SALESPREDICTIONMID), value);
    }

    public double SALESPREDICTIONHIGH
    {
        get => FieldGetF(nameof(SALESPREDICTIONHIGH));
        set => FieldPut(nameof(SALESPREDICTIONHIGH), value);
    }

    public string JOBID
    {
        get => FieldGetC(nameof(JOBID));
        set => FieldPut(nameof(JOBID), value);
    }

    public string ARTGRPCOD
    {
        get => FieldGetC(nameof(ARTGRPCOD));
        set => FieldPut(nameof(ARTGRPCOD), value);
    }

    public int SCODE1
    {
        get => FieldGetI(nameof(SCODE1));
        set => FieldPut(nameof(SCODE1), value);
    }

    public int SCODE2
    {
        get => FieldGetI(nameof(SCODE2));
        set => FieldPut(nameof(SCODE2), value);
    }

    public int SCODE3
    {
        get => FieldGetI(nameof(SCODE3));
        set => FieldPut(nameof(SCODE3), value);
    }

    /// <summary>
    /// PrognoseLevel, Alert and SalesAdvies use mixed case, and nameof passes that exact casing on
    /// as the field name.
    /// </summary>
    public int PrognoseLevel
    {
        get => FieldGetI(nameof(PrognoseLevel));
        set => FieldPut(nameof(PrognoseLevel), value);
    }

    public string Alert
    {
        get => FieldGetC(nameof(Alert));
        set => FieldPut(nameof(Alert), value);
    }

    public int SalesAdvies
    {
        get => FieldGetI(nameof(SalesAdvies));
        set => FieldPut(nameof(SalesAdvies), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_JOBID()
    {
        return SetOrderFast(nameof(JOBID));
    }

    public bool SetOrderFast_ArtNrSort1Sort2Sort3()
    {
        // The "ArtNrSort1Sort2Sort3" literal also appears in Seek_ArtNrSort1Sort2Sort3, so both
        // must change together if the index is renamed.
        return SetOrderFast("ArtNrSort1Sort2Sort3");
    }

    public bool SetOrderFast_Artikelnummer()
    {
        return SetOrderFast("Artikelnummer");
    }

    public bool Seek_JOBID(SeekString jobid)
    {
        SetOrderFast(nameof(JOBID));
        return SeekIgnoreNullValues(nameof(jobid), jobid);
    }

    public bool Seek_ArtNrSort1Sort2Sort3(SeekString artnr, int? sort1 = null, int? sort2 = null, int? sort3 = null)
    {
        SetOrderFast("ArtNrSort1Sort2Sort3");
        // Keys follow index order: artnr, sort1, sort2, sort3. Seek_ArtNrSort1Sort2Sort3("A", 1)
        // sends sort2 and sort3 as null. Named arguments let a caller set sort3 while sort1 and
        // sort2 stay null.
        return SeekIgnoreNullValues(nameof(artnr), artnr, nameof(sort1), sort1, nameof(sort2), sort2, nameof(sort3), sort3);
    }

    public bool Seek_Artikelnummer(SeekString artnr)
    {
        SetOrderFast("Artikelnummer");
        // Sends its key under the parameter name "artnr", the same name used as the first key of
        // the ArtNrSort1Sort2Sort3 seek, but against the Artikelnummer index.
        return SeekIgnoreNullValues(nameof(artnr), artnr);
    }

    #endregion
}
