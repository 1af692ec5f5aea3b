/*
 * Defines RANGERULES, whose rows hold a TYPE, a RANGEVAN and RANGETOT integer pair and a RESULT,
 * along with an ARTGRPCOD and an ARTNR. Its two indexes give two lookup paths, one for each code
 * column.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class RANGERULES : Table
{
    public Pelvirel.Data.Meta.FieldString ARTGRPCOD;
    public Pelvirel.Data.Meta.FieldInteger TYPE;
    public Pelvirel.Data.Meta.FieldInteger RANGEVAN;
    public Pelvirel.Data.Meta.FieldInteger RANGETOT;
    public Pelvirel.Data.Meta.FieldInteger RESULT;
    public Pelvirel.Data.Meta.FieldString ARTNR;

    public Pelvirel.Data.Meta.IndexBTree _ARTGRPCOD;
    public Pelvirel.Data.Meta.IndexBTree _ARTNR;

    public RANGERULES()
    {
        Name = "RANGERULES";
    }

    public override void InitFields()
    {
        this.ARTGRPCOD = this.String("ARTGRPCOD", 8, null, null);
        this.TYPE = this.Integer("TYPE", null, null);
        this.RANGEVAN = this.Integer("RANGEVAN", null, null);
        this.RANGETOT = this.Integer("RANGETOT", null, null);
        this.RESULT = this.Integer("RESULT", null, null);
        this.ARTNR = this.String("ARTNR", 10, null, null);
    }

    public override void InitIndexes()
    {
        // Both indexes end in TYPE and RANGETOT, so rows found by either code are grouped by TYPE
        // and ordered by RANGETOT; RANGEVAN is in neither key.
        this._ARTGRPCOD = this.Index("ARTGRPCOD")._(this.ARTGRPCOD)._(this.TYPE)._(this.RANGETOT);
        this._ARTNR = this.Index("ARTNR")._(this.ARTNR)._(this.TYPE)._(this.RANGETOT);
    }
}
