/*
 * Maps VERSCOND, a lookup from VCID to a description plus a 5-character ZOEKKEY;
 * VERSCHEP.VERSCONDID points here.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VERSCOND : Table<VERSCOND>
{
    public FieldShort VCID;
    public FieldString OMSCH, ZOEKKEY;

    public IndexBTree _VCID, _ZOEKKEY;

    public VERSCOND()
    { Name = "VERSCOND"; }

    public override Field[] GetPrimaryKey() => [VCID];
    
    public override void InitFields()
    {
        VCID    = Short("VCID");
        OMSCH   = String("OMSCH", 20);
        ZOEKKEY = String("ZOEKKEY", 5);
    }

    public override void InitIndexes()
    {
        _VCID   = Index("VCID").With(VCID);
        // This second index lets rows be found by ZOEKKEY as well as by VCID.
        _ZOEKKEY= Index("ZOEKKEY").With(ZOEKKEY);
    }
}
