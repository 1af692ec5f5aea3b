/*
 * Declares the LEVART table with three columns and two unnamed B-tree indexes, both of which end
 * with PRIO.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LEVART : Table
{
    public FieldString LEVCOD;
    public FieldString ARTNR;
    public FieldInteger PRIO;

    public IndexBTree _LEVCOD;
    public IndexBTree _ARTNR;
    
    public LEVART()
    {
        Name = "LEVART";
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        ARTNR = String("ARTNR", 10);
        PRIO = Integer("PRIO");
    }

    public override void InitIndexes()
    {
        // Keyed LEVCOD, ARTNR, PRIO, so rows that share LEVCOD and ARTNR sort by PRIO; _ARTNR
        // below keeps the same PRIO order within each ARTNR.
        _LEVCOD = Index()
            ._(LEVCOD)
            ._(ARTNR)
            ._(PRIO);
        _ARTNR = Index()
            ._(ARTNR)
            ._(PRIO);
    }
}
