/*
 * Describes the PRSCNFBACT table for the Pelvirel data layer. The constructor sets the table name,
 * InitFields creates one typed field object per column and stores it in the matching public
 * member, and InitIndexes builds the CONFID index from two of those members. InitIndexes reads
 * CONFIG and ID, so InitFields has to run first; called earlier, InitIndexes would hand null
 * fields to the index builder. NEXTID and ELSEID are plain integer columns beside the key.
 */
using System;

namespace ZenviLio;
 
public class PRSCNFBACT : Pelvirel.Data.Meta.Table
{
    public Pelvirel.Data.Meta.FieldString CONFIG;
    public Pelvirel.Data.Meta.FieldInteger ID;
    public Pelvirel.Data.Meta.FieldInteger RULEID;
    public Pelvirel.Data.Meta.FieldInteger KOSTTYPE;
    public Pelvirel.Data.Meta.FieldInteger TYPE;
    public Pelvirel.Data.Meta.FieldInteger ROUNDDEC;
    public Pelvirel.Data.Meta.FieldBoolean ROUND;
    public Pelvirel.Data.Meta.FieldInteger PRIJZEN;
    public Pelvirel.Data.Meta.FieldInteger OPSLTYPE;
    public Pelvirel.Data.Meta.FieldInteger ACTION;
    public Pelvirel.Data.Meta.FieldInteger NEXTID;
    public Pelvirel.Data.Meta.FieldInteger ELSEID;
    public Pelvirel.Data.Meta.FieldBoolean HFDKLNT;
    public Pelvirel.Data.Meta.FieldShort OPSLVAN;
    public Pelvirel.Data.Meta.FieldInteger LGKOSTTYPE;
    public Pelvirel.Data.Meta.FieldBoolean KSTDEBLAST;
    public Pelvirel.Data.Meta.FieldBoolean OVERBASIS;
    public Pelvirel.Data.Meta.FieldString IfParameter1;
    public Pelvirel.Data.Meta.FieldBoolean LaatsteRetailKostPrijsStap;

    public Pelvirel.Data.Meta.IndexBTree _CONFID;

    public PRSCNFBACT()
    {
        Name = "PRSCNFBACT";
    }

    public override void InitFields()
    {
        // CONFIG is six characters wide, the same width PRSCNFBEST gives its ID column.
        this.CONFIG = this.String("CONFIG", 6, null, null);
        this.ID = this.Integer("ID", null, null);
        this.RULEID = this.Integer("RULEID", null, null);
        this.KOSTTYPE = this.Integer("KOSTTYPE", null, null);
        this.TYPE = this.Integer("TYPE", null, null);
        this.ROUNDDEC = this.Integer("ROUNDDEC", null, null);
        this.ROUND = this.Boolean("ROUND");
        this.PRIJZEN = this.Integer("PRIJZEN", null, null);
        this.OPSLTYPE = this.Integer("OPSLTYPE", null, null);
        this.ACTION = this.Integer("ACTION", null, null);
        this.NEXTID = this.Integer("NEXTID", null, null);
        this.ELSEID = this.Integer("ELSEID", null, null);
        this.HFDKLNT = this.Boolean("HFDKLNT");
        this.OPSLVAN = this.Short("OPSLVAN");
        this.LGKOSTTYPE = this.Integer("LGKOSTTYPE", null, null);
        this.KSTDEBLAST = this.Boolean("KSTDEBLAST");
        this.OVERBASIS = this.Boolean("OVERBASIS");
        this.IfParameter1 = this.String("IfParameter1", 50, null, null);
        this.LaatsteRetailKostPrijsStap = this.Boolean("LaatsteRetailKostPrijsStap");
    }

    public override void InitIndexes()
    {
        // Compound key: rows sort first by CONFIG, then by ID within one CONFIG, so all rows of
        // one CONFIG sit together in the index.
        this._CONFID = this.Index("CONFID")._(this.CONFIG)._(this.ID);
    }
}
