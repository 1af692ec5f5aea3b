/*
 * Declares the S_HIST table, keyed by VPARTIJNR and SORTCOD. Five of the six indexes put a
 * lot-style number first and SORTCOD after it, so rows with the same number are ordered by
 * SORTCOD. VPARTIJNR2 holds VPARTIJNR alone.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Sorting history of a lot per sort code.
/// </summary>
public class S_HIST : Table<S_HIST>
{
    public FieldLong VPARTIJNR, PARTIJNR, BESTELPARTIJNR, ORDREGBARC;
    public FieldShort SORTCOD, KENMERK;
    public FieldDouble MPSFactor;

    public IndexBTree _VPARTIJNR, _PARTIJNR, _BESTEL, _BESTEL2, _ORDREGBARC, _VPARTIJNR2;

    public S_HIST()
    {
        Name = "S_HIST";
    }

    public override void InitFields()
    {
        VPARTIJNR = Long("VPARTIJNR");
        SORTCOD = Short("SORTCOD");
        KENMERK = Short("KENMERK");
        PARTIJNR = Long("PARTIJNR");
        BESTELPARTIJNR = Long("BESTELPARTIJNR");
        ORDREGBARC = Long("ORDREGBARC");
        // MPSFactor is the only Double field, declared with argument 2.
        MPSFactor = Double("MPSFactor", 2);
    }

    public override Field[] GetPrimaryKey() => [VPARTIJNR, SORTCOD];

    public override void InitIndexes()
    {
        // The same fields and order as the primary key.
        _VPARTIJNR = Index("VPARTIJNR")._(VPARTIJNR)._(SORTCOD);
        _PARTIJNR = Index("PARTIJNR")._(PARTIJNR)._(SORTCOD);
        _BESTEL = Index("BESTEL")._(BESTELPARTIJNR)._(SORTCOD);
        _BESTEL2 = Index("BESTEL2")._(BESTELPARTIJNR)._(SORTCOD);
        _ORDREGBARC = Index("ORDREGBARC")._(ORDREGBARC)._(SORTCOD);
        _VPARTIJNR2 = Index("VPARTIJNR2")._(VPARTIJNR);
    }
}
