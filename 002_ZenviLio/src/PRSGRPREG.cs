/*
 * Defines the PRSGRPREG table through the generic Table<PRSGRPREG> base, calling AddVersion in the
 * constructor after the name is set. InitFields creates the six columns, among them the double
 * MARGEPERC and the integer StaffelKey. InitIndexes then indexes the rows on REGID, a long column
 * that PRSGRPREL also holds.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PRSGRPREG : Table<PRSGRPREG>
{
    public Pelvirel.Data.Meta.FieldLong REGID;
    public Pelvirel.Data.Meta.FieldInteger PRSGRPNR;
    public Pelvirel.Data.Meta.FieldInteger PRIJSTYPE;
    public Pelvirel.Data.Meta.FieldDouble MARGEPERC;
    public Pelvirel.Data.Meta.FieldBoolean PrintPrSticker;
    public Pelvirel.Data.Meta.FieldInteger StaffelKey;

    public Pelvirel.Data.Meta.IndexBTree _REGID;

    public PRSGRPREG()
    {
        Name = "PRSGRPREG";
        AddVersion();
    }

    public override void InitFields()
    {
        this.REGID = this.Long("REGID", null, null, null, false);
        this.PRSGRPNR = this.Integer("PRSGRPNR", null, null);
        this.PRIJSTYPE = this.Integer("PRIJSTYPE", null, null);
        this.MARGEPERC = this.Double("MARGEPERC");
        this.PrintPrSticker = this.Boolean("PrintPrSticker");
        this.StaffelKey = this.Integer("StaffelKey", null, null);
    }

    public override void InitIndexes()
    {
        // REGID is the only key column, so no index here serves a lookup by PRSGRPNR.
        this._REGID = this.Index("REGID")._(this.REGID);
    }
}
