/*
 * Defines REDENACCF, with a short REDENNR key, a 30-character OMSCHR and an integer
 * ResourceTextID, indexed on REDENNR.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class REDENACCF : Table
{
    public Pelvirel.Data.Meta.FieldShort REDENNR;
    public Pelvirel.Data.Meta.FieldString OMSCHR;
    public Pelvirel.Data.Meta.FieldInteger ResourceTextID;

    public Pelvirel.Data.Meta.IndexBTree _REDENNR;

    public REDENACCF()
    {
        Name = "REDENACCF";
    }

    public override void InitFields()
    {
        this.REDENNR = this.Short("REDENNR", null);
        // ResourceTextID is created before OMSCHR, the reverse of their declaration order above.
        this.ResourceTextID = this.Integer("ResourceTextID", null, null);
        this.OMSCHR = this.String("OMSCHR", 30, null);
    }

    public override void InitIndexes()
    {
        this._REDENNR = this.Index("REDENNR")._(this.REDENNR);
    }
}
