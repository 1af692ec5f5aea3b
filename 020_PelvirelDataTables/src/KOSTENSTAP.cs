/*
 * Exposes the columns of a wrapped DbTable as typed properties, each naming its column in a
 * FieldGet call that matches the property type (FieldGetC for strings, FieldGetI for int,
 * FieldGetLI for long, FieldGetSI for short, FieldGetF for double) and in a FieldPut call. Two
 * orderings, STAPID and PROFID, each get a SetOrderFast shortcut and a Seek method that selects
 * that ordering and then searches it. A table built with the parameterless constructor starts with
 * null as its decorated table until SetDecorated supplies one.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KOSTENSTAP : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null as the decorated table; SetDecorated can attach one afterwards.
    /// </summary>
    public KOSTENSTAP() : base(null)
    {
    }

    public KOSTENSTAP(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    /// <summary>
    /// Hands the table to Set, so an instance made with the parameterless constructor can be bound
    /// after creation.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }

    public string ARTGRPCOD
    {
        get => FieldGetC("ARTGRPCOD");
        set => FieldPut("ARTGRPCOD", value);
    }

    public string CELCOD
    {
        get => FieldGetC("CELCOD");
        set => FieldPut("CELCOD", value);
    }

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string LEVCOD
    {
        get => FieldGetC("LEVCOD");
        set => FieldPut("LEVCOD", value);
    }

    public string OMSCHR
    {
        get => FieldGetC("OMSCHR");
        set => FieldPut("OMSCHR", value);
    }

    public long PROFID
    {
        get => FieldGetLI("PROFID");
        // FieldPut receives the long as a double, which represents whole numbers exactly only up
        // to 2^53 (9,007,199,254,740,992).
        set => FieldPut("PROFID", (double)value);
    }

    public long STAPID
    {
        get => FieldGetLI("STAPID");
        set => FieldPut("STAPID", (double)value);
    }

    public int KOSTTYPE
    {
        get => FieldGetI("KOSTTYPE");
        set => FieldPut("KOSTTYPE", value);
    }

    public int VETYPE
    {
        get => FieldGetI("VETYPE");
        set => FieldPut("VETYPE", value);
    }

    public double BEDRAG
    {
        get => FieldGetF("BEDRAG");
        set => FieldPut("BEDRAG", value);
    }

    public double PERCENT
    {
        get => FieldGetF("PERCENT");
        set => FieldPut("PERCENT", value);
    }

    public int VOLGNR
    {
        get => FieldGetI("VOLGNR");
        set => FieldPut("VOLGNR", value);
    }

    public int PRSTAFID
    {
        get => FieldGetI("PRSTAFID");
        set => FieldPut("PRSTAFID", value);
    }

    public string PRODSOORT
    {
        get => FieldGetC("PRODSOORT");
        set => FieldPut("PRODSOORT", value);
    }

    public double PRYSINTERN
    {
        get => FieldGetF("PRYSINTERN");
        set => FieldPut("PRYSINTERN", value);
    }

    public string VOORCOD
    {
        get => FieldGetC("VOORCOD");
        set => FieldPut("VOORCOD", value);
    }

    public short GROEPID
    {
        get => FieldGetSI("GROEPID");
        // The short is widened to int for FieldPut; every short value fits, so nothing is lost.
        set => FieldPut("GROEPID", (int)value);
    }

    public string BESTCOD
    {
        get => FieldGetC("BESTCOD");
        set => FieldPut("BESTCOD", value);
    }

    public string BESTSUB
    {
        get => FieldGetC("BESTSUB");
        set => FieldPut("BESTSUB", value);
    }

    public double EENHOPSL
    {
        get => FieldGetF("EENHOPSL");
        set => FieldPut("EENHOPSL", value);
    }

    public int EENHOPTYPE
    {
        get => FieldGetI("EENHOPTYPE");
        set => FieldPut("EENHOPTYPE", value);
    }

    public int EENHOPRULE
    {
        get => FieldGetI("EENHOPRULE");
        set => FieldPut("EENHOPRULE", value);
    }

    public string KwekerEan
    {
        get => FieldGetC("KwekerEan");
        set => FieldPut("KwekerEan", value);
    }

    public int MaxS1
    {
        get => FieldGetI("MaxS1");
        set => FieldPut("MaxS1", value);
    }

    public int InhoudDoos
    {
        get => FieldGetI("InhoudDoos");
        set => FieldPut("InhoudDoos", value);
    }

    public int MinS1
    {
        get => FieldGetI("MinS1");
        set => FieldPut("MinS1", value);
    }

    public int VEFactor
    {
        get => FieldGetI("VEFactor");
        set => FieldPut("VEFactor", value);
    }

    public bool SetOrderFast_STAPID()
    {
        return SetOrderFast("STAPID");
    }

    public bool SetOrderFast_PROFID()
    {
        return SetOrderFast("PROFID");
    }

    public bool Seek_STAPID(long stapid)
    {
        // Selects the STAPID ordering without checking whether SetOrderFast succeeded, then seeks
        // the given id and returns that seek's result.
        SetOrderFast("STAPID");
        return SeekIgnoreNullValues("stapid", stapid);
    }

    /// <summary>
    /// volgnr defaults to null, so a caller can pass only profid; both values go to
    /// SeekIgnoreNullValues paired with their lowercase key names, e.g. Seek_PROFID(12) sends
    /// profid 12 and volgnr null.
    /// </summary>
    public bool Seek_PROFID(long profid, int? volgnr = null)
    {
        SetOrderFast("PROFID");
        return SeekIgnoreNullValues("profid", profid, "volgnr", volgnr);
    }
}
