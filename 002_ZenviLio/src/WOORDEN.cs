/*
 * Declares the WOORDEN table, keyed by WOORD, which is declared with 16. The three indexes cover
 * PARTIJNR, ECHTPARTNR and WoordInGebruik, one field each. ReserveringHash is an Integer field
 * with no index here.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Reserved lot words: a word linked to a lot number and to the real lot number.
/// </summary>
public class WOORDEN : Table<WOORDEN>
{
    public FieldString WOORD;
    public FieldLong PARTIJNR, ECHTPARTNR;
    public FieldBoolean WoordInGebruik;
    public FieldInteger ReserveringHash;

    public IndexBTree _PARTIJNR, _ECHTPARTNR, _WoordInGebruik;

    public WOORDEN()
    {
        Name = "WOORDEN";
    }

    public override void InitFields()
    {
        WOORD = String("WOORD", 16);
        PARTIJNR = Long("PARTIJNR");
        ECHTPARTNR = Long("ECHTPARTNR");
        WoordInGebruik = Boolean("WoordInGebruik");
        ReserveringHash = Integer("ReserveringHash");
    }

    public override Field[] GetPrimaryKey() => [WOORD];

    public override void InitIndexes()
    {
        _PARTIJNR = Index("PARTIJNR")._(PARTIJNR);
        _ECHTPARTNR = Index("ECHTPARTNR")._(ECHTPARTNR);
        _WoordInGebruik = Index("WoordInGebruik")._(WoordInGebruik);
    }
}
