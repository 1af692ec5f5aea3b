/*
 * Declares the LEVARTFTST table, whose three string columns and two indexes repeat the LEVCOD,
 * ARTNR and ARTGRPCOD columns of LEVARTFILT with the same lengths and the same key pairs.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LEVARTFTST : Table
{
    public FieldString LEVCOD;
    public FieldString ARTNR;
    public FieldString ARTGRPCOD;

    public IndexBTree _LEVARTGRP;
    public IndexBTree _LEVART;
    
    public LEVARTFTST()
    {
        Name = "LEVARTFTST";
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        ARTNR = String("ARTNR", 10);
        ARTGRPCOD = String("ARTGRPCOD", 8);
    }

    public override void InitIndexes()
    {
        _LEVARTGRP = Index()
            ._(LEVCOD)
            ._(ARTGRPCOD);
        _LEVART = Index()
            ._(LEVCOD)
            ._(ARTNR);
    }
}
