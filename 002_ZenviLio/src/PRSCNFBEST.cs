/*
 * Defines the PRSCNFBEST table with a six-character ID, a 50-character TXT and the Gearchiveerd
 * flag, indexed on ID alone; InitIndexes uses the ID field that InitFields creates.
 */
using System;

namespace ZenviLio;
 
public class PRSCNFBEST : Pelvirel.Data.Meta.Table
{
    public Pelvirel.Data.Meta.FieldString ID;
    public Pelvirel.Data.Meta.FieldString TXT;
    public Pelvirel.Data.Meta.FieldBoolean Gearchiveerd;

    public Pelvirel.Data.Meta.IndexBTree _ID;

    public PRSCNFBEST()
    {
        Name = "PRSCNFBEST";
    }

    public override void InitFields()
    {
        this.ID = this.String("ID", 6, null, null);
        this.TXT = this.String("TXT", 50, null, null);
        this.Gearchiveerd = this.Boolean("Gearchiveerd");
    }

    public override void InitIndexes()
    {
        this._ID = this.Index("ID")._(this.ID);
    }
}
