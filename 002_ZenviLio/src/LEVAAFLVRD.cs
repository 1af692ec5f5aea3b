/*
 * Describes the LEVAAFLVRD table to the Pelvirel metadata layer: the constructor sets its name,
 * InitFields creates its four columns, and InitIndexes builds two B-tree indexes that both start
 * with LEVCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LEVAAFLVRD : Table
{
    public FieldString LEVCOD;
    public FieldString ARTGRP;
    public FieldString VOORCOD;
    public FieldBoolean XVINK;

    public IndexBTree _LEVCOD;
    public IndexBTree _LEVARTGRP;
    
    public LEVAAFLVRD()
    {
        Name = "LEVAAFLVRD";
    }

    public override void InitFields()
    {
        LEVCOD = String("LEVCOD", 6);
        ARTGRP = String("ARTGRP", 8);
        VOORCOD = String("VOORCOD", 6);
        XVINK = Boolean("XVINK");
    }

    public override void InitIndexes()
    {
        _LEVCOD = Index("LEVCOD")
            ._(LEVCOD);
        // Keys follow the order of the ._ calls, so entries sort by LEVCOD first and then by
        // ARTGRP.
        _LEVARTGRP = Index("LEVARTGRP")
            ._(LEVCOD)
            ._(ARTGRP);
    }
}
