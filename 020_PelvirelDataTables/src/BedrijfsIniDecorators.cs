/*
 * Gives four database tables a typed interface by wrapping an existing Pelvirel.DbTable in a
 * DecoratedDbTable subclass. Each property reads or writes one field of the current record by its
 * field name, using the FieldGet variant that matches the property's type, so the wrapper keeps no
 * row data of its own. The SetOrderFast_ helpers switch the active index order by tag name. Each
 * Seek_ method first switches to its own tag and then calls SeekIgnoreNullValues with lowercase
 * field names paired with the values passed in. A wrapper built with the parameterless constructor
 * has no table until SetDecorated passes one to base.Set.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over a table keyed by DEBNR, with one short code and two boolean flags per record. It
/// has a single index tag, so there is one SetOrderFast_ helper and one Seek_ method.
/// </summary>
public class DEBHAND : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null to the base, so the wrapper is unbound until SetDecorated is called. This lets
    /// callers create the object first and attach a table later, for example when the table is
    /// opened after construction.
    /// </summary>
    public DEBHAND() : base(null) { }
    public DEBHAND(Pelvirel.DbTable decorated) : base(decorated) { }
    /// <summary>
    /// Rebinds the wrapper through base.Set, so the same instance can be pointed at another table.
    /// Every later property access and seek then works against the new table's current record.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated) => base.Set(decorated);

    public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
    /// <summary>
    /// FieldGetSI returns the short value directly. The setter widens it to int before FieldPut,
    /// which cannot lose data, so a value written here reads back unchanged.
    /// </summary>
    public short HANDCOD { get => FieldGetSI("HANDCOD"); set => FieldPut("HANDCOD", (int)value); }
    public bool WsOrderOverzichtInclude { get => FieldGetL("WsOrderOverzichtInclude"); set => FieldPut("WsOrderOverzichtInclude", value); }
    public bool PartijHandlingExclude { get => FieldGetL("PartijHandlingExclude"); set => FieldPut("PartijHandlingExclude", value); }

    /// <summary>
    /// Returns whatever the base reports for switching to the DEBNR tag. The current record is not
    /// repositioned here; only the order used by later navigation changes.
    /// </summary>
    public bool SetOrderFast_DEBNR() => base.SetOrderFast("DEBNR");
    /// <summary>
    /// The tag switch has to come before the seek, because SeekIgnoreNullValues searches in
    /// whatever order is active. Without it, the seek would run against the previously selected
    /// index.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
        // The field name is written in lowercase here, while the tag above is uppercase. The bool
        // result is what the base seek reports.
        return base.SeekIgnoreNullValues("debnr", debnr);
    }
}

/// <summary>
/// Typed view over a wide settings table keyed by DEBNR, BESTCOD and BESTSUB. Its properties cover
/// price markups, per-weekday departure flags and offsets, transport settings and ordering limits.
/// All of them are plain field reads and writes with no extra logic.
/// </summary>
public class DEBINETB : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBINETB() : base(null) { }
    public DEBINETB(Pelvirel.DbTable decorated) : base(decorated) { }
    public void SetDecorated(Pelvirel.DbTable decorated) => base.Set(decorated);

    public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
    public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
    public string TOEGANG { get => FieldGetC("TOEGANG"); set => FieldPut("TOEGANG", value); }
    public string READONLY { get => FieldGetC("READONLY"); set => FieldPut("READONLY", value); }
    public string ADDART { get => FieldGetC("ADDART"); set => FieldPut("ADDART", value); }
    /// <summary>
    /// Percentages and amounts are stored as doubles through FieldGetF and FieldPut. No rounding or
    /// range check happens in this wrapper.
    /// </summary>
    public double OPSLAGPERC { get => FieldGetF("OPSLAGPERC"); set => FieldPut("OPSLAGPERC", value); }
    public double OPSLAGPERCU { get => FieldGetF("OPSLAGPERCU"); set => FieldPut("OPSLAGPERCU", value); }
    public string BESTSUB { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
    public int DAGEN { get => FieldGetI("DAGEN"); set => FieldPut("DAGEN", value); }
    public int TIJDKEY { get => FieldGetI("TIJDKEY"); set => FieldPut("TIJDKEY", value); }
    public int STAFFELKEY { get => FieldGetI("STAFFELKEY"); set => FieldPut("STAFFELKEY", value); }
    public bool INKPRIJS { get => FieldGetL("INKPRIJS"); set => FieldPut("INKPRIJS", value); }
    public bool PERKOLLI { get => FieldGetL("PERKOLLI"); set => FieldPut("PERKOLLI", value); }
    public bool GEENCOLLI { get => FieldGetL("GEENCOLLI"); set => FieldPut("GEENCOLLI", value); }
    public double PREPERC { get => FieldGetF("PREPERC"); set => FieldPut("PREPERC", value); }
    public int PRDGN { get => FieldGetI("PRDGN"); set => FieldPut("PRDGN", value); }
    /// <summary>
    /// Time of day is read through FieldGetT and exposed as a TimeSpan. This differs from
    /// DEBINETBP.TIJDVAN, which uses FieldGetTS and returns a DateTime.
    /// </summary>
    public TimeSpan EINDTIJD { get => FieldGetT("EINDTIJD"); set => FieldPut("EINDTIJD", value); }
    public double OPSLAGBEDR { get => FieldGetF("OPSLAGBEDR"); set => FieldPut("OPSLAGBEDR", value); }
    /// <summary>
    /// Seven boolean fields each mark one weekday. The matching int fields further down use the
    /// same names with an O suffix.
    /// </summary>
    public bool VERTREKMA { get => FieldGetL("VERTREKMA"); set => FieldPut("VERTREKMA", value); }
    public bool VERTREKDI { get => FieldGetL("VERTREKDI"); set => FieldPut("VERTREKDI", value); }
    public bool VERTREKWO { get => FieldGetL("VERTREKWO"); set => FieldPut("VERTREKWO", value); }
    public bool VERTREKDO { get => FieldGetL("VERTREKDO"); set => FieldPut("VERTREKDO", value); }
    public bool VERTREKVR { get => FieldGetL("VERTREKVR"); set => FieldPut("VERTREKVR", value); }
    public bool VERTREKZA { get => FieldGetL("VERTREKZA"); set => FieldPut("VERTREKZA", value); }
    public bool VERTREKZO { get => FieldGetL("VERTREKZO"); set => FieldPut("VERTREKZO", value); }
    /// <summary>
    /// Int counterparts of the seven weekday flags, one per day and in the same day order.
    /// </summary>
    public int VERTREKMAO { get => FieldGetI("VERTREKMAO"); set => FieldPut("VERTREKMAO", value); }
    public int VERTREKDIO { get => FieldGetI("VERTREKDIO"); set => FieldPut("VERTREKDIO", value); }
    public int VERTREKWOO { get => FieldGetI("VERTREKWOO"); set => FieldPut("VERTREKWOO", value); }
    public int VERTREKDOO { get => FieldGetI("VERTREKDOO"); set => FieldPut("VERTREKDOO", value); }
    public int VERTREKVRO { get => FieldGetI("VERTREKVRO"); set => FieldPut("VERTREKVRO", value); }
    public int VERTREKZAO { get => FieldGetI("VERTREKZAO"); set => FieldPut("VERTREKZAO", value); }
    public int VERTREKZOO { get => FieldGetI("VERTREKZOO"); set => FieldPut("VERTREKZOO", value); }
    public bool DEFVISIBLE { get => FieldGetL("DEFVISIBLE"); set => FieldPut("DEFVISIBLE", value); }
    public double OPBEDUSR { get => FieldGetF("OPBEDUSR"); set => FieldPut("OPBEDUSR", value); }
    /// <summary>
    /// As with the other short fields, the setter casts to int for FieldPut, which is a lossless
    /// widening.
    /// </summary>
    public short OPENDAGKEY { get => FieldGetSI("OPENDAGKEY"); set => FieldPut("OPENDAGKEY", (int)value); }
    public string BOEKDEB { get => FieldGetC("BOEKDEB"); set => FieldPut("BOEKDEB", value); }
    public int BESTCOPYDG { get => FieldGetI("BESTCOPYDG"); set => FieldPut("BESTCOPYDG", value); }
    public string VOORCOD { get => FieldGetC("VOORCOD"); set => FieldPut("VOORCOD", value); }
    public short VERTROSTKEY { get => FieldGetSI("VERTROSTKEY"); set => FieldPut("VERTROSTKEY", (int)value); }
    public bool ARTGRPOPSL { get => FieldGetL("ARTGRPOPSL"); set => FieldPut("ARTGRPOPSL", value); }
    public bool USESTOPSLA { get => FieldGetL("USESTOPSLA"); set => FieldPut("USESTOPSLA", value); }
    public bool FIXEDNULPRIJS { get => FieldGetL("FIXEDNULPRIJS"); set => FieldPut("FIXEDNULPRIJS", value); }
    public bool MagBestellijstAutoMailen { get => FieldGetL("MagBestellijstAutoMailen"); set => FieldPut("MagBestellijstAutoMailen", value); }
    public double OpslagPreCent { get => FieldGetF("OpslagPreCent"); set => FieldPut("OpslagPreCent", value); }
    public bool PERVE { get => FieldGetL("PERVE"); set => FieldPut("PERVE", value); }
    public bool Aanvoer { get => FieldGetL("Aanvoer"); set => FieldPut("Aanvoer", value); }
    public short BesDagKey { get => FieldGetSI("BesDagKey"); set => FieldPut("BesDagKey", (int)value); }
    public int PrijsConfigBasisPrijsType { get => FieldGetI("PrijsConfigBasisPrijsType"); set => FieldPut("PrijsConfigBasisPrijsType", value); }
    public int PriceModificationCategory { get => FieldGetI("PriceModificationCategory"); set => FieldPut("PriceModificationCategory", value); }
    public bool PrijsConfigExtraPrijs1Prijsgroep { get => FieldGetL("PrijsConfigExtraPrijs1Prijsgroep"); set => FieldPut("PrijsConfigExtraPrijs1Prijsgroep", value); }
    public bool PrijsConfigExtraPrijs2Prijsgroep { get => FieldGetL("PrijsConfigExtraPrijs2Prijsgroep"); set => FieldPut("PrijsConfigExtraPrijs2Prijsgroep", value); }
    public bool PrijsConfigGebrokenColliPrijsPrijsgroep { get => FieldGetL("PrijsConfigGebrokenColliPrijsPrijsgroep"); set => FieldPut("PrijsConfigGebrokenColliPrijsPrijsgroep", value); }
    public int StaffelTypeOpslagKey { get => FieldGetI("StaffelTypeOpslagKey"); set => FieldPut("StaffelTypeOpslagKey", value); }
    public string TransporteurCode { get => FieldGetC("TransporteurCode"); set => FieldPut("TransporteurCode", value); }
    public bool TransportKostenBlokkeren { get => FieldGetL("TransportKostenBlokkeren"); set => FieldPut("TransportKostenBlokkeren", value); }
    public bool EstDelDat { get => FieldGetL("EstDelDat"); set => FieldPut("EstDelDat", value); }
    public string StandaardLadingdrager { get => FieldGetC("StandaardLadingdrager"); set => FieldPut("StandaardLadingdrager", value); }
    public double VolumedragerOpslag { get => FieldGetF("VolumedragerOpslag"); set => FieldPut("VolumedragerOpslag", value); }
    public bool VolumedragerOpslagVolumeHanteren { get => FieldGetL("VolumedragerOpslagVolumeHanteren"); set => FieldPut("VolumedragerOpslagVolumeHanteren", value); }
    public bool MinKolliNegeren { get => FieldGetL("MinKolliNegeren"); set => FieldPut("MinKolliNegeren", value); }
    public double VolumeKiloSteelOpslag { get => FieldGetF("VolumeKiloSteelOpslag"); set => FieldPut("VolumeKiloSteelOpslag", value); }
    public int MinDaysForOrderingFromToday { get => FieldGetI("MinDaysForOrderingFromToday"); set => FieldPut("MinDaysForOrderingFromToday", value); }
    public bool MinDaysForOrderingFromTodayOverridden { get => FieldGetL("MinDaysForOrderingFromTodayOverridden"); set => FieldPut("MinDaysForOrderingFromTodayOverridden", value); }

    /// <summary>
    /// The three tags have separate helpers so callers can change order without seeking. Each
    /// helper returns the base result unchanged.
    /// </summary>
    public bool SetOrderFast_DEBNR() => base.SetOrderFast("DEBNR");
    public bool SetOrderFast_BESTSUB() => base.SetOrderFast("BESTSUB");
    public bool SetOrderFast_BESTCOD() => base.SetOrderFast("BESTCOD");

    /// <summary>
    /// bestcod defaults to null, so a caller can seek on DEBNR alone. Both pairs are always passed
    /// on to the base, including a null bestcod.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, SeekString? bestcod = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod);
    }
    /// <summary>
    /// Sets the BESTSUB tag but takes debnr first. The values are passed in parameter order: debnr,
    /// bestcod, bestsub.
    /// </summary>
    public bool Seek_BESTSUB(SeekString debnr, SeekString? bestcod = null, SeekString? bestsub = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("BESTSUB");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod, "bestsub", bestsub);
    }
    /// <summary>
    /// The only seek here whose leading value is not debnr. The pairs follow the parameter order:
    /// bestcod, then bestsub.
    /// </summary>
    public bool Seek_BESTCOD(SeekString bestcod, SeekString? bestsub = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD");
        return base.SeekIgnoreNullValues("bestcod", bestcod, "bestsub", bestsub);
    }
}

/// <summary>
/// Typed view over per-customer markup rows that add an article group code. Its five tags are
/// switched and searched the same way as in DEBINETB.
/// </summary>
public class DEBINETBA : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBINETBA() : base(null) { }
    public DEBINETBA(Pelvirel.DbTable decorated) : base(decorated) { }
    public void SetDecorated(Pelvirel.DbTable decorated) => base.Set(decorated);

    public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
    public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
    public string BESTSUB { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
    public string ARTGRPCOD { get => FieldGetC("ARTGRPCOD"); set => FieldPut("ARTGRPCOD", value); }
    public double OPSLAGP { get => FieldGetF("OPSLAGP"); set => FieldPut("OPSLAGP", value); }
    /// <summary>
    /// OPSLAGC is a short code, widened to int when written.
    /// </summary>
    public short OPSLAGC { get => FieldGetSI("OPSLAGC"); set => FieldPut("OPSLAGC", (int)value); }
    public bool AKTIEF { get => FieldGetL("AKTIEF"); set => FieldPut("AKTIEF", value); }
    public bool HIDDEN { get => FieldGetL("HIDDEN"); set => FieldPut("HIDDEN", value); }
    public double OPSLAGBEDR { get => FieldGetF("OPSLAGBEDR"); set => FieldPut("OPSLAGBEDR", value); }

    public bool SetOrderFast_DEBNR() => base.SetOrderFast("DEBNR");
    public bool SetOrderFast_BESTCOD() => base.SetOrderFast("BESTCOD");
    /// <summary>
    /// DEBOPSL, DEBHIDDEN and DEBNRCOND each have a plain order helper and a matching Seek_ method
    /// below.
    /// </summary>
    public bool SetOrderFast_DEBOPSL() => base.SetOrderFast("DEBOPSL");
    public bool SetOrderFast_DEBHIDDEN() => base.SetOrderFast("DEBHIDDEN");
    public bool SetOrderFast_DEBNRCOND() => base.SetOrderFast("DEBNRCOND");

    public bool Seek_DEBNR(SeekString debnr, SeekString? bestcod = null, SeekString? bestsub = null, SeekString? artgrpcod = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod, "bestsub", bestsub, "artgrpcod", artgrpcod);
    }
    /// <summary>
    /// Leads with bestcod and puts debnr third. A call with only bestcod passes null for the other
    /// three values.
    /// </summary>
    public bool Seek_BESTCOD(SeekString bestcod, SeekString? bestsub = null, SeekString? debnr = null, SeekString? artgrpcod = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD");
        return base.SeekIgnoreNullValues("bestcod", bestcod, "bestsub", bestsub, "debnr", debnr, "artgrpcod", artgrpcod);
    }
    /// <summary>
    /// Mixes string keys with a nullable double and a nullable short. opslagc is passed as a
    /// short?, not widened to int the way the property setter does.
    /// </summary>
    public bool Seek_DEBOPSL(SeekString debnr, SeekString? bestcod = null, SeekString? bestsub = null, double? opslagp = null, short? opslagc = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBOPSL");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod, "bestsub", bestsub, "opslagp", opslagp, "opslagc", opslagc);
    }
    /// <summary>
    /// hidden is a nullable bool, so a caller can give the three string keys and leave the HIDDEN
    /// value null.
    /// </summary>
    public bool Seek_DEBHIDDEN(SeekString debnr, SeekString? bestcod = null, SeekString? bestsub = null, bool? hidden = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBHIDDEN");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod, "bestsub", bestsub, "hidden", hidden);
    }
    /// <summary>
    /// Takes only debnr, even though DEBNRCOND is a separate tag from DEBNR.
    /// </summary>
    public bool Seek_DEBNRCOND(SeekString debnr)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBNRCOND");
        return base.SeekIgnoreNullValues("debnr", debnr);
    }
}

/// <summary>
/// Same layout as DEBINETBA, but with CELCOD in place of ARTGRPCOD. It adds a day range and a start
/// time on top of that.
/// </summary>
public class DEBINETBP : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBINETBP() : base(null) { }
    public DEBINETBP(Pelvirel.DbTable decorated) : base(decorated) { }
    public void SetDecorated(Pelvirel.DbTable decorated) => base.Set(decorated);

    public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
    public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
    public string BESTSUB { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
    public string CELCOD { get => FieldGetC("CELCOD"); set => FieldPut("CELCOD", value); }
    public double OPSLAGP { get => FieldGetF("OPSLAGP"); set => FieldPut("OPSLAGP", value); }
    public short OPSLAGC { get => FieldGetSI("OPSLAGC"); set => FieldPut("OPSLAGC", (int)value); }
    public bool AKTIEF { get => FieldGetL("AKTIEF"); set => FieldPut("AKTIEF", value); }
    public bool HIDDEN { get => FieldGetL("HIDDEN"); set => FieldPut("HIDDEN", value); }
    /// <summary>
    /// DAGVAN and DAGTOT are plain ints. This wrapper does not check that DAGVAN is less than or
    /// equal to DAGTOT.
    /// </summary>
    public int DAGVAN { get => FieldGetI("DAGVAN"); set => FieldPut("DAGVAN", value); }
    public int DAGTOT { get => FieldGetI("DAGTOT"); set => FieldPut("DAGTOT", value); }
    /// <summary>
    /// Read through FieldGetTS as a DateTime, unlike the TimeSpan used for EINDTIJD in DEBINETB.
    /// </summary>
    public DateTime TIJDVAN { get => FieldGetTS("TIJDVAN"); set => FieldPut("TIJDVAN", value); }
    public double OPSLAGBEDR { get => FieldGetF("OPSLAGBEDR"); set => FieldPut("OPSLAGBEDR", value); }

    public bool SetOrderFast_DEBNR() => base.SetOrderFast("DEBNR");
    public bool SetOrderFast_BESTCOD() => base.SetOrderFast("BESTCOD");
    public bool SetOrderFast_DEBOPSL() => base.SetOrderFast("DEBOPSL");
    public bool SetOrderFast_DEBHIDDEN() => base.SetOrderFast("DEBHIDDEN");
    public bool SetOrderFast_DEBNRCOND() => base.SetOrderFast("DEBNRCOND");

    /// <summary>
    /// Same key pattern as in DEBINETBA, with celcod as the fourth value instead of artgrpcod.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, SeekString? bestcod = null, SeekString? bestsub = null, SeekString? celcod = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod, "bestsub", bestsub, "celcod", celcod);
    }
    public bool Seek_BESTCOD(SeekString bestcod, SeekString? bestsub = null, SeekString? debnr = null, SeekString? celcod = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD");
        return base.SeekIgnoreNullValues("bestcod", bestcod, "bestsub", bestsub, "debnr", debnr, "celcod", celcod);
    }
    /// <summary>
    /// The two numeric arguments are passed as nullable double and short, just as in
    /// DEBINETBA.Seek_DEBOPSL.
    /// </summary>
    public bool Seek_DEBOPSL(SeekString debnr, SeekString? bestcod = null, SeekString? bestsub = null, double? opslagp = null, short? opslagc = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBOPSL");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod, "bestsub", bestsub, "opslagp", opslagp, "opslagc", opslagc);
    }
    public bool Seek_DEBHIDDEN(SeekString debnr, SeekString? bestcod = null, SeekString? bestsub = null, bool? hidden = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBHIDDEN");
        return base.SeekIgnoreNullValues("debnr", debnr, "bestcod", bestcod, "bestsub", bestsub, "hidden", hidden);
    }
    /// <summary>
    /// Takes only debnr after switching to DEBNRCOND, matching the DEBINETBA version.
    /// </summary>
    public bool Seek_DEBNRCOND(SeekString debnr)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBNRCOND");
        return base.SeekIgnoreNullValues("debnr", debnr);
    }
}
