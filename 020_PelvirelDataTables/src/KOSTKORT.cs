/*
 * Gives typed access to one row layout of a wrapped DbTable: string, int and double columns, bool
 * flags read with FieldGetL, and a BedragOpslag and a PercentageOpslag double for each suffix from
 * Maandag to Zondag. Two orderings are offered: DEBNR, which seeks on debnr with optional afdeling
 * and bercod, and AFDELING, which seeks on afdeling with optional bercod. Each Seek method selects
 * its ordering first and returns only the seek's result, while the SetOrderFast shortcuts return
 * the ordering call's own bool.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KOSTKORT : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null as the decorated table; SetDecorated can attach one later.
    /// </summary>
    public KOSTKORT() : base(null)
    {
    }

    public KOSTKORT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    /// <summary>
    /// Forwards to Set, letting one KOSTKORT instance be pointed at a DbTable after construction.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public string AFDELING
    {
        get => FieldGetC("AFDELING");
        set => FieldPut("AFDELING", value);
    }

    public string BERCOD
    {
        get => FieldGetC("BERCOD");
        set => FieldPut("BERCOD", value);
    }

    public int CCVRAAGKK
    {
        get => FieldGetI("CCVRAAGKK");
        set => FieldPut("CCVRAAGKK", value);
    }

    public double BERSOM
    {
        get => FieldGetF("BERSOM");
        set => FieldPut("BERSOM", value);
    }

    public double BERPERC
    {
        get => FieldGetF("BERPERC");
        set => FieldPut("BERPERC", value);
    }

    public int FUSTSTAFVK
    {
        get => FieldGetI("FUSTSTAFVK");
        set => FieldPut("FUSTSTAFVK", value);
    }

    public int FUSTSTAFIK
    {
        get => FieldGetI("FUSTSTAFIK");
        set => FieldPut("FUSTSTAFIK", value);
    }

    public bool VERPLICHT
    {
        // Boolean columns such as this one are read with FieldGetL and written through the bool
        // FieldPut overload.
        get => FieldGetL("VERPLICHT");
        set => FieldPut("VERPLICHT", value);
    }

    public bool STAFVERZ
    {
        get => FieldGetL("STAFVERZ");
        set => FieldPut("STAFVERZ", value);
    }

    public bool NOBER
    {
        get => FieldGetL("NOBER");
        set => FieldPut("NOBER", value);
    }

    public bool VERKNOCALC
    {
        get => FieldGetL("VERKNOCALC");
        set => FieldPut("VERKNOCALC", value);
    }

    /// <summary>
    /// First of seven BedragOpslag columns; each suffix has a matching PercentageOpslag column
    /// below, and both sets list the same suffixes in the same order.
    /// </summary>
    public double BedragOpslagMaandag
    {
        get => FieldGetF("BedragOpslagMaandag");
        set => FieldPut("BedragOpslagMaandag", value);
    }

    public double BedragOpslagDinsdag
    {
        get => FieldGetF("BedragOpslagDinsdag");
        set => FieldPut("BedragOpslagDinsdag", value);
    }

    public double BedragOpslagWoensdag
    {
        get => FieldGetF("BedragOpslagWoensdag");
        set => FieldPut("BedragOpslagWoensdag", value);
    }

    public double BedragOpslagDonderdag
    {
        get => FieldGetF("BedragOpslagDonderdag");
        set => FieldPut("BedragOpslagDonderdag", value);
    }

    public double BedragOpslagVrijdag
    {
        get => FieldGetF("BedragOpslagVrijdag");
        set => FieldPut("BedragOpslagVrijdag", value);
    }

    public double BedragOpslagZaterdag
    {
        get => FieldGetF("BedragOpslagZaterdag");
        set => FieldPut("BedragOpslagZaterdag", value);
    }

    public double BedragOpslagZondag
    {
        get => FieldGetF("BedragOpslagZondag");
        set => FieldPut("BedragOpslagZondag", value);
    }

    public double PercentageOpslagMaandag
    {
        get => FieldGetF("PercentageOpslagMaandag");
        set => FieldPut("PercentageOpslagMaandag", value);
    }

    public double PercentageOpslagDinsdag
    {
        get => FieldGetF("PercentageOpslagDinsdag");
        set => FieldPut("PercentageOpslagDinsdag", value);
    }

    public double PercentageOpslagWoensdag
    {
        get => FieldGetF("PercentageOpslagWoensdag");
        set => FieldPut("PercentageOpslagWoensdag", value);
    }

    public double PercentageOpslagDonderdag
    {
        get => FieldGetF("PercentageOpslagDonderdag");
        set => FieldPut("PercentageOpslagDonderdag", value);
    }

    public double PercentageOpslagVrijdag
    {
        get => FieldGetF("PercentageOpslagVrijdag");
        set => FieldPut("PercentageOpslagVrijdag", value);
    }

    public double PercentageOpslagZaterdag
    {
        get => FieldGetF("PercentageOpslagZaterdag");
        set => FieldPut("PercentageOpslagZaterdag", value);
    }

    public double PercentageOpslagZondag
    {
        get => FieldGetF("PercentageOpslagZondag");
        set => FieldPut("PercentageOpslagZondag", value);
    }

    /// <summary>
    /// A plain double column, stored and read without any conversion.
    /// </summary>
    public double PrijsPerFust
    {
        get => FieldGetF("PrijsPerFust");
        set => FieldPut("PrijsPerFust", value);
    }

    public string BERTXT
    {
        get => FieldGetC("BERTXT");
        set => FieldPut("BERTXT", value);
    }

    public string AparteFactuurDebiteur
    {
        get => FieldGetC("AparteFactuurDebiteur");
        set => FieldPut("AparteFactuurDebiteur", value);
    }

    public bool AparteFactuurNegatief
    {
        get => FieldGetL("AparteFactuurNegatief");
        set => FieldPut("AparteFactuurNegatief", value);
    }

    /// <summary>
    /// Returns SetOrderFast's bool for the DEBNR ordering, unlike the Seek methods, which discard
    /// it.
    /// </summary>
    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }

    public bool SetOrderFast_AFDELING()
    {
        return SetOrderFast("AFDELING");
    }

    /// <summary>
    /// Seeks under the DEBNR ordering with up to three key parts; afdeling and bercod default to
    /// null, so Seek_DEBNR(d) passes debnr d with null afdeling and bercod, and Seek_DEBNR(d, a)
    /// adds afdeling a. Each value travels with its lowercase key name to SeekIgnoreNullValues.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, SeekString? afdeling = null, SeekString? bercod = null)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues("debnr", debnr, "afdeling", afdeling, "bercod", bercod);
    }

    /// <summary>
    /// Same pattern as Seek_DEBNR but under the AFDELING ordering, where afdeling leads and bercod
    /// is the optional second part; the SetOrderFast result is not checked.
    /// </summary>
    public bool Seek_AFDELING(SeekString afdeling, SeekString? bercod = null)
    {
        SetOrderFast("AFDELING");
        return SeekIgnoreNullValues("afdeling", afdeling, "bercod", bercod);
    }
}
