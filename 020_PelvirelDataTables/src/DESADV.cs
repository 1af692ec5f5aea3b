/*
 * Maps one DbTable's columns onto typed properties: strings through FieldGetC, ints through
 * FieldGetI, the double price through FieldGetF and the three DateTime columns through FieldGetTS.
 * Every setter writes back through FieldPut under the same column name. Two orders are exposed,
 * "BRIEFNR" and "RFFON". Each has a SetOrderFast_ wrapper that returns the switch result and a
 * Seek_ method that switches order and then searches on that one column. System is imported for
 * DateTime.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class DESADV : DecoratedDbTable, IStronglyTypedDbTable
{
    public DESADV()
        : base(null)
    {
    }

    public DESADV(DbTable decorated)
        : base(decorated)
    {
    }

    /// <summary>
    /// Lets a wrapper built with the parameterless constructor, which passes null to the base, be
    /// attached to its table afterwards.
    /// </summary>
    public void SetDecorated(DbTable decorated) => base.Set(decorated);

    public string BRIEFNR
    {
        get => FieldGetC("BRIEFNR");
        set => FieldPut("BRIEFNR", value);
    }

    public string RFFON
    {
        get => FieldGetC("RFFON");
        set => FieldPut("RFFON", value);
    }

    public int STELEN
    {
        get => FieldGetI("STELEN");
        set => FieldPut("STELEN", value);
    }

    public int INHKOLLI
    {
        get => FieldGetI("INHKOLLI");
        set => FieldPut("INHKOLLI", value);
    }

    public int KOLLI
    {
        get => FieldGetI("KOLLI");
        set => FieldPut("KOLLI", value);
    }

    public string VEILCOD
    {
        get => FieldGetC("VEILCOD");
        set => FieldPut("VEILCOD", value);
    }

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }

    public string ARTOMSCHR
    {
        get => FieldGetC("ARTOMSCHR");
        set => FieldPut("ARTOMSCHR", value);
    }

    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    public DateTime BUYTIME
    {
        get => FieldGetTS("BUYTIME");
        set => FieldPut("BUYTIME", value);
    }

    public string BRIEFNR2
    {
        get => FieldGetC("BRIEFNR2");
        set => FieldPut("BRIEFNR2", value);
    }

    public string MESSAGENR
    {
        get => FieldGetC("MESSAGENR");
        set => FieldPut("MESSAGENR", value);
    }

    public DateTime DOCTIME
    {
        get => FieldGetTS("DOCTIME");
        set => FieldPut("DOCTIME", value);
    }

    public double STUKPRIJS
    {
        get => FieldGetF("STUKPRIJS");
        set => FieldPut("STUKPRIJS", value);
    }

    public string BUYEREAN
    {
        get => FieldGetC("BUYEREAN");
        set => FieldPut("BUYEREAN", value);
    }

    /// <summary>
    /// S01 through S07 are a run of seven int columns, each mapped by name to exactly one property,
    /// so an eighth column would need a property of its own.
    /// </summary>
    public int S01
    {
        get => FieldGetI("S01");
        set => FieldPut("S01", value);
    }

    public int S02
    {
        get => FieldGetI("S02");
        set => FieldPut("S02", value);
    }

    public int S03
    {
        get => FieldGetI("S03");
        set => FieldPut("S03", value);
    }

    public int S04
    {
        get => FieldGetI("S04");
        set => FieldPut("S04", value);
    }

    public int S05
    {
        get => FieldGetI("S05");
        set => FieldPut("S05", value);
    }

    public int S06
    {
        get => FieldGetI("S06");
        set => FieldPut("S06", value);
    }

    public int S07
    {
        get => FieldGetI("S07");
        set => FieldPut("S07", value);
    }

    /// <summary>
    /// KENMERK01 through KENMERK07 are a matching run of seven string columns, each read with
    /// FieldGetC.
    /// </summary>
    public string KENMERK01
    {
        get => FieldGetC("KENMERK01");
        set => FieldPut("KENMERK01", value);
    }

    public string KENMERK02
    {
        get => FieldGetC("KENMERK02");
        set => FieldPut("KENMERK02", value);
    }

    public string KENMERK03
    {
        get => FieldGetC("KENMERK03");
        set => FieldPut("KENMERK03", value);
    }

    public string KENMERK04
    {
        get => FieldGetC("KENMERK04");
        set => FieldPut("KENMERK04", value);
    }

    public string KENMERK05
    {
        get => FieldGetC("KENMERK05");
        set => FieldPut("KENMERK05", value);
    }

    public string KENMERK06
    {
        get => FieldGetC("KENMERK06");
        set => FieldPut("KENMERK06", value);
    }

    public string KENMERK07
    {
        get => FieldGetC("KENMERK07");
        set => FieldPut("KENMERK07", value);
    }

    public bool SetOrderFast_BRIEFNR()
        => SetOrderFast("BRIEFNR");

    public bool SetOrderFast_RFFON()
        => SetOrderFast("RFFON");

    /// <summary>
    /// Switches to the "BRIEFNR" order and seeks with the lower-case pair ["briefnr", briefnr]. The
    /// bool from SetOrderFast is not checked, so the return value reflects the seek alone.
    /// </summary>
    public bool Seek_BRIEFNR(SeekString briefnr)
    {
        SetOrderFast("BRIEFNR");
        return SeekIgnoreNullValues(["briefnr", briefnr]);
    }

    /// <summary>
    /// Follows the same pattern for "RFFON" and leaves that order selected after the call.
    /// </summary>
    public bool Seek_RFFON(SeekString rffon)
    {
        SetOrderFast("RFFON");
        return SeekIgnoreNullValues(["rffon", rffon]);
    }
}
