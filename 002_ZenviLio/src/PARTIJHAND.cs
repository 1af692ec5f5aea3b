/*
 * Declares the PARTIJHAND table, whose two indexes pair HANDCOD with either VOORCOD or PARTIJNR.
 * This class declares no GetPrimaryKey override.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Handling codes per stock code and per lot.
/// </summary>
public class PARTIJHAND : Table<PARTIJHAND>
{
    public FieldShort HANDCOD;
    /// <summary>
    /// PRIJS is registered as a Long and PRIJS2 below as a Double with argument 2, so the two
    /// columns have different types.
    /// </summary>
    public FieldLong PARTIJNR, PRIJS;
    public FieldString VOORCOD, OMSCHRIJVING, FUSTCOD, LEVFUSTCOD;
    public FieldInteger INHFUST, KARTYPE, INHBOS, TRANSHEIGHT, INHLAAG, AANTALLAGEN, CURRENCY;
    public FieldBoolean DISABLED;
    public FieldDouble PRIJS2;

    public IndexBTree _VOORCOD, _PARTIJNR;

    public PARTIJHAND()
    {
        Name = "PARTIJHAND";
    }

    public override void InitFields()
    {
        HANDCOD = Short("HANDCOD");
        PARTIJNR = Long("PARTIJNR");
        VOORCOD = String("VOORCOD", 6);
        PRIJS = Long("PRIJS");
        OMSCHRIJVING = String("OMSCHRIJVING", 50);
        INHFUST = Integer("INHFUST");
        FUSTCOD = String("FUSTCOD", 6);
        DISABLED = Boolean("DISABLED");
        // LEVFUSTCOD is declared with 200, where FUSTCOD takes 6.
        LEVFUSTCOD = String("LEVFUSTCOD", 200);
        KARTYPE = Integer("KARTYPE");
        INHBOS = Integer("INHBOS");
        TRANSHEIGHT = Integer("TRANSHEIGHT");
        INHLAAG = Integer("INHLAAG");
        AANTALLAGEN = Integer("AANTALLAGEN");
        CURRENCY = Integer("CURRENCY");
        PRIJS2 = Double("PRIJS2", 2);
    }

    public override void InitIndexes()
    {
        // Both indexes end with HANDCOD, so within one VOORCOD here, or one PARTIJNR in the next
        // index, rows are keyed by HANDCOD.
        _VOORCOD = Index("VOORCOD")._(VOORCOD)._(HANDCOD);
        _PARTIJNR = Index("PARTIJNR")._(PARTIJNR)._(HANDCOD);
    }
}
