namespace Pelvirel.Data.Tables;

using System;
using Common;

public class HFCVF : DecoratedDbTable, IStronglyTypedDbTable
{
    public HFCVF() : base(null) { }
    public HFCVF(DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Passes the table to the base Set, so an instance built with the parameterless constructor
    /// can be attached later.
    /// </summary>
    public void SetDecorated(DbTable decorated) => Set(decorated);
    
    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }

    public string KEUR
    {
        get => FieldGetC("KEUR");
        set => FieldPut("KEUR", value);
    }

    public DateTime DATUM
    {
        get => FieldGetTS("DATUM");
        set => FieldPut("DATUM", value);
    }

    public int SORT1
    {
        get => FieldGetI("SORT1");
        set => FieldPut("SORT1", value);
    }

    public int SORT2
    {
        get => FieldGetI("SORT2");
        set => FieldPut("SORT2", value);
    }

    public int SORT3
    {
        get => FieldGetI("SORT3");
        set => FieldPut("SORT3", value);
    }

    public string KWEKER
    {
        get => FieldGetC("KWEKER");
        set => FieldPut("KWEKER", value);
    }

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string LANDCOD
    {
        get => FieldGetC("LANDCOD");
        set => FieldPut("LANDCOD", value);
    }

    /// <summary>
    /// Each prediction value is a double read with FieldGetF; the three levels are separate
    /// columns, and nothing here enforces a relation between them.
    /// </summary>
    public double PRICEPREDICTIONLOW
    {
        get => FieldGetF("PRICEPREDICTIONLOW");
        set => FieldPut("PRICEPREDICTIONLOW", value);
    }

    public double PRICEPREDICTIONMID
    {
        get => FieldGetF("PRICEPREDICTIONMID");
        set => FieldPut("PRICEPREDICTIONMID", value);
    }

    public double PRICEPREDICTIONHIGH
    {
        get => FieldGetF("PRICEPREDICTIONHIGH");
        set => FieldPut("PRICEPREDICTIONHIGH", value);
    }

    public double SALESPREDICTIONLOW
    {
        get => FieldGetF("SALESPREDICTIONLOW");
        set => FieldPut("SALESPREDICTIONLOW", value);
    }

    public double SALESPREDICTIONMID
    {
        get => FieldGetF("SALESPREDICTIONMID");
        set => FieldPut("SALESPREDICTIONMID", value);
    }

    public double SALESPREDICTIONHIGH
    {
        get => FieldGetF("SALESPREDICTIONHIGH");
        set => FieldPut("SALESPREDICTIONHIGH", value);
    }

    public string JOBID
    {
        get => FieldGetC("JOBID");
        set => FieldPut("JOBID", value);
    }

    public string ARTGRPCOD
    {
        get => FieldGetC("ARTGRPCOD");
        set => FieldPut("ARTGRPCOD", value);
    }

    public int SCODE1
    {
        get => FieldGetI("SCODE1");
        set => FieldPut("SCODE1", value);
    }

    public int SCODE2
    {
        get => FieldGetI("SCODE2");
        set => FieldPut("SCODE2", value);
    }

    public int SCODE3
    {
        get => FieldGetI("SCODE3");
        set => FieldPut("SCODE3", value);
    }

    /// <summary>
    /// From here on the column names are passed in mixed case, exactly as written, unlike the
    /// upper-case names above.
    /// </summary>
    public int PrognoseLevel
    {
        get => FieldGetI("PrognoseLevel");
        set => FieldPut("PrognoseLevel", value);
    }

    public string Alert
    {
        get => FieldGetC("Alert");
        set => FieldPut("Alert", value);
    }

    public int SalesAdvies
    {
        get => FieldGetI("SalesAdvies");
        set => FieldPut("SalesAdvies", value);
    }

    public bool SetOrderFast_JOBID() => SetOrderFast("JOBID");

    /// <summary>
    /// Switches to the JOBID order and then seeks with the single key named jobid; the seek's
    /// result is returned, and the bool from SetOrderFast is not used.
    /// </summary>
    public bool Seek_JOBID(SeekString jobid)
    {
        SetOrderFast("JOBID");
        return SeekIgnoreNullValues("jobid", jobid);
    }


}
