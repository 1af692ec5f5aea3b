/*
 * Defines PWCHG, which holds a USERID, a 45-character PASSWORD string and a DATUM per row.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PWCHG : Table
{
    public Pelvirel.Data.Meta.FieldString USERID;
    public Pelvirel.Data.Meta.FieldString PASSWORD;
    public Pelvirel.Data.Meta.FieldDate DATUM;

    public Pelvirel.Data.Meta.IndexBTree _USERID;

    public PWCHG()
    {
        Name = "PWCHG";
    }

    public override void InitFields()
    {
        this.USERID = this.String("USERID", 8, null, null);
        this.PASSWORD = this.String("PASSWORD", 45, null, null);
        this.DATUM = this.Date("DATUM", null);
    }

    public override void InitIndexes()
    {
        // The second key part is computed per row by passing DATUM through DTOS and is sorted
        // descending, so within one USERID the entries run in descending order of that computed
        // value.
        this._USERID = this.Index("USERID")._(this.USERID)._(r => DTOS(this.DATUM[r]), DbFieldType.Unknown, -1, Direction.Descending);
    }
}
