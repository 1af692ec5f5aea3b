/*
 * Declares the LEVARTFILT table for the Pelvirel metadata layer: InitFields defines its string,
 * integer and double columns with their sizes, and InitIndexes builds three unnamed B-tree
 * indexes, each pairing LEVCOD with one other column (ARTNR, ARTGRPCOD or CELCOD).
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LEVARTFILT : Table
{
    public FieldString LEVCOD;
    public FieldString ARTNR;
    public FieldString ARTGRPCOD;
    public FieldInteger S1CODE;
    public FieldInteger S1VAN;
    public FieldInteger S1TM;
    public FieldString CELCOD;
    public FieldInteger VEVAN;
    public FieldInteger VETM;
    public FieldDouble BASPRSVAN;
    public FieldDouble BASPRSTM;
    
    public IndexBTree _LEVART;
    public IndexBTree _LEVARTGRP;
    public IndexBTree _LEVCELCOD;
    
    public LEVARTFILT()
    {
        Name = "LEVARTFILT";
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        ARTNR = String("ARTNR", 10);
        ARTGRPCOD = String("ARTGRPCOD", 8);
        S1VAN = Integer("S1VAN");
        S1TM = Integer("S1TM");
        S1CODE = Integer("S1CODE");
        CELCOD = String("CELCOD", 6);
        VEVAN = Integer("VEVAN");
        VETM = Integer("VETM");
        BASPRSVAN = Double("BASPRSVAN", 2);
        BASPRSTM = Double("BASPRSTM", 2);
    }

    public override void InitIndexes()
    {
        // Only the second key column differs between these three indexes; the S1, VE and BASPRS
        // columns appear in none of them.
        _LEVART = Index()
            ._(LEVCOD)
            ._(ARTNR);
        _LEVARTGRP = Index()
            ._(LEVCOD)
            ._(ARTGRPCOD);
        _LEVCELCOD = Index()
            ._(LEVCOD)
            ._(CELCOD);
    }
}
