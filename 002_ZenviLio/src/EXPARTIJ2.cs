/*
 * Defines the EXPARTIJ2 table, which pairs LEVCOD and EXPARTYNR2 with a long BESTPARTNR, plus a
 * B-tree index on LEVCOD then EXPARTYNR2 so that a pair can be looked up to reach its BESTPARTNR.
 */
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class EXPARTIJ2 : Table
{
    public EXPARTIJ2() : base()
    {
        Name = "EXPARTIJ2";
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        EXPARTYNR2 = String("EXPARTYNR2", 50);
        BESTPARTNR = Long("BESTPARTNR");
    }
    public FieldString LEVCOD;
    public FieldString EXPARTYNR2;
    public FieldLong BESTPARTNR;


    public override void InitIndexes()
    {
        _EXPARTYNR2 = Index(nameof(EXPARTYNR2))
            ._(LEVCOD)
            ._(EXPARTYNR2);
    }
    public IndexBTree _EXPARTYNR2;
}
