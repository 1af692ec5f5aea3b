/*
 * Defines PSTAFFEL, a table of three double columns; the constructor names it, and InitFields and
 * InitIndexes build its columns and its single index.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PSTAFFEL : Table
{
    public Pelvirel.Data.Meta.FieldDouble STAFFEL;
    public Pelvirel.Data.Meta.FieldDouble PERC;
    public Pelvirel.Data.Meta.FieldDouble BEDRAG;

    public Pelvirel.Data.Meta.IndexBTree _STAFFEL;

    public PSTAFFEL()
    {
        Name = "PSTAFFEL";
    }

    public override void InitFields()
    {
        this.STAFFEL = this.Double("STAFFEL");
        this.PERC = this.Double("PERC");
        this.BEDRAG = this.Double("BEDRAG");
    }

    public override void InitIndexes()
    {
        // The only index key is the double STAFFEL; PERC and BEDRAG are not indexed.
        this._STAFFEL = this.Index("STAFFEL")._(this.STAFFEL);
    }
}
