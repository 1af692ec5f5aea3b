/*
 * Declares the LEVARTGRP table: LEVCOD and ARTGRPCOD form its only index, and AUTOPRNTR is a
 * 200-character string column outside any index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LEVARTGRP : Table
{
    public FieldString LEVCOD;
    public FieldString ARTGRPCOD;
    public FieldString AUTOPRNTR;
    
    public IndexBTree _LVCDARTGRP;
    
    public LEVARTGRP()
    {
        Name = "LEVARTGRP";
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        ARTGRPCOD = String("ARTGRPCOD", 8);
        AUTOPRNTR = String("AUTOPRNTR", 200);
    }

    public override void InitIndexes()
    {
        _LVCDARTGRP = Index()
            ._(LEVCOD)
            ._(ARTGRPCOD);
    }
}
