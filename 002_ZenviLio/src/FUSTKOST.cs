/*
 * Describes the FUSTKOST table: a FUSTCOD with seven integer S columns, twenty PRIJSGRP doubles
 * plus INKPRIJS2, an INHKOLLI count and a CENTOPSL flag. InitFields creates every field object,
 * and InitIndexes builds two indexes from them. InitFields therefore has to run first, or the
 * index chains would receive null members. S1 follows FUSTCOD in both indexes, while S2 to S7
 * appear only in _ALLSCODES.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTKOST : Table
{
    public FieldString FUSTCOD;
    public FieldInteger S1;
    public FieldDouble PRIJSGRP1;
    public FieldDouble PRIJSGRP2;
    public FieldDouble PRIJSGRP3;
    public FieldDouble PRIJSGRP4;
    public FieldDouble PRIJSGRP5;
    public FieldDouble PRIJSGRP6;
    public FieldDouble PRIJSGRP7;
    public FieldDouble PRIJSGRP8;
    public FieldDouble PRIJSGRP9;
    public FieldDouble PRIJSGRP10;
    public FieldDouble PRIJSGRP11;
    public FieldDouble PRIJSGRP12;
    public FieldDouble PRIJSGRP13;
    public FieldDouble PRIJSGRP14;
    public FieldDouble PRIJSGRP15;
    public FieldDouble PRIJSGRP16;
    public FieldDouble PRIJSGRP17;
    public FieldDouble PRIJSGRP18;
    public FieldDouble PRIJSGRP19;
    public FieldDouble PRIJSGRP20;
    public FieldDouble INKPRIJS2;
    public FieldInteger S2;
    public FieldInteger S3;
    public FieldInteger S4;
    public FieldInteger S5;
    public FieldInteger S6;
    public FieldInteger S7;
    public FieldInteger INHKOLLI;
    public FieldBoolean CENTOPSL;
    
    public IndexBTree _FUSTCOD, _ALLSCODES;

    public FUSTKOST()
    {
        Name = "FUSTKOST";
    }
    public override void InitFields()
    {
        FUSTCOD = String("FUSTCOD", 6, null, null);
        S1 = Integer("S1");
        // All twenty PRIJSGRP fields and INKPRIJS2 are created with the same second argument, 2. A
        // new price group needs a member and a call here, and no index change.
        PRIJSGRP1 = Double("PRIJSGRP1", 2);
        PRIJSGRP2 = Double("PRIJSGRP2", 2);
        PRIJSGRP3 = Double("PRIJSGRP3", 2);
        PRIJSGRP4 = Double("PRIJSGRP4", 2);
        PRIJSGRP5 = Double("PRIJSGRP5", 2);
        PRIJSGRP6 = Double("PRIJSGRP6", 2);
        PRIJSGRP7 = Double("PRIJSGRP7", 2);
        PRIJSGRP8 = Double("PRIJSGRP8", 2);
        PRIJSGRP9 = Double("PRIJSGRP9", 2);
        PRIJSGRP10 = Double("PRIJSGRP10", 2);
        PRIJSGRP11 = Double("PRIJSGRP11", 2);
        PRIJSGRP12 = Double("PRIJSGRP12", 2);
        PRIJSGRP13 = Double("PRIJSGRP13", 2);
        PRIJSGRP14 = Double("PRIJSGRP14", 2);
        PRIJSGRP15 = Double("PRIJSGRP15", 2);
        PRIJSGRP16 = Double("PRIJSGRP16", 2);
        PRIJSGRP17 = Double("PRIJSGRP17", 2);
        PRIJSGRP18 = Double("PRIJSGRP18", 2);
        PRIJSGRP19 = Double("PRIJSGRP19", 2);
        PRIJSGRP20 = Double("PRIJSGRP20", 2);
        INKPRIJS2 = Double("INKPRIJS2", 2);
        S2 = Integer("S2");
        S3 = Integer("S3");
        S4 = Integer("S4");
        S5 = Integer("S5");
        S6 = Integer("S6");
        S7 = Integer("S7");
        INHKOLLI = Integer("INHKOLLI");
        CENTOPSL = Boolean("CENTOPSL");
    }
    public override void InitIndexes()
    {
        _FUSTCOD = Index("FUSTCOD" ).With( FUSTCOD ).With( S1 );
        // _FUSTCOD's key is a prefix of this one. A lookup fixing only FUSTCOD and S1 fits either
        // index, while one that also fixes S2 to S7 needs _ALLSCODES.
        _ALLSCODES = Index("ALLSCODES" ).With( FUSTCOD ).With( S1 ).With( S2 ).With( S3 ).With( S4 ).With( S5 ).With( S6 ).With( S7 );
    }
}
