/*
 * Declares the COMPARTKEN table. Each row holds an integer CODE, an OMSCH string of up to 100
 * characters and a set of boolean columns, one for each named attribute such as ARTNR, KWEKER or
 * the S01 to S07 series. OUDERDOM is the only integer among those attribute columns. InitFields
 * binds all the columns, and InitIndexes then indexes CODE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class COMPARTKEN : Table
{
    public FieldInteger CODE;
    public FieldString OMSCH;
    public FieldBoolean ARTNR;
    public FieldBoolean S01;
    public FieldBoolean S02;
    public FieldBoolean S03;
    public FieldBoolean S04;
    public FieldBoolean S05;
    public FieldBoolean S06;
    public FieldBoolean S07;
    public FieldBoolean KWEKER;
    public FieldBoolean INHFUST;
    public FieldBoolean KLEUR;
    public FieldBoolean FUSTCODE;
    public FieldBoolean VE;
    public FieldBoolean LVH;
    public FieldBoolean FEATURECOD;
    /// <summary>
    /// Unlike the boolean columns around it, this is an integer, so it holds a number rather than
    /// an on/off flag.
    /// </summary>
    public FieldInteger OUDERDOM;
    public FieldBoolean VPARTIJNR;
    public FieldBoolean PARTOMSCHR;
    public FieldBoolean LEVCOD;
    public FieldBoolean INHBOS;
    public FieldBoolean KWALITEIT;
    public FieldBoolean TradeItemId;
    public COMPARTKEN()
    {
        Name = "COMPARTKEN";
    }

    public override void InitFields()
    {
        CODE = Integer("CODE");
        OMSCH = String("OMSCH", 100);
        ARTNR = Boolean("ARTNR");
        S01 = Boolean("S01");
        S02 = Boolean("S02");
        S03 = Boolean("S03");
        S04 = Boolean("S04");
        S05 = Boolean("S05");
        S06 = Boolean("S06");
        S07 = Boolean("S07");
        KWEKER = Boolean("KWEKER");
        INHFUST = Boolean("INHFUST");
        KLEUR = Boolean("KLEUR");
        FUSTCODE = Boolean("FUSTCODE");
        VE = Boolean("VE");
        LVH = Boolean("LVH");
        FEATURECOD = Boolean("FEATURECOD");
        OUDERDOM = Integer("OUDERDOM");
        VPARTIJNR = Boolean("VPARTIJNR");
        PARTOMSCHR = Boolean("PARTOMSCHR");
        LEVCOD = Boolean("LEVCOD");
        INHBOS = Boolean("INHBOS");
        KWALITEIT = Boolean("KWALITEIT");
        TradeItemId = Boolean("TradeItemId");
    }

    public IndexBTree _CODE;
    public override void InitIndexes()
    {
        // The only index is an ascending one on CODE; none of the boolean columns has an index of
        // its own.
        _CODE = Index("CODE").
            _(CODE, Direction.Asc);
    }
}
