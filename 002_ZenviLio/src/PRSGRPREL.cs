/*
 * Defines PRSGRPREL, which ties a SETID and a PRSGRPNR to a REGID and exposes a one-to-many link
 * to BestListPrijsgroepRegel rows. InitRelations and InitIndexes both read the field members that
 * InitFields sets, so InitFields must run first.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PRSGRPREL : Table<PRSGRPREL>
{
    public Relation BestListPrijsgroepRegels;
    public Pelvirel.Data.Meta.FieldLong SETID;
    public Pelvirel.Data.Meta.FieldInteger PRSGRPNR;
    public Pelvirel.Data.Meta.FieldLong REGID;

    public Pelvirel.Data.Meta.IndexBTree _SETID;

    public PRSGRPREL()
    {
        Name = "PRSGRPREL";
        AddVersion();
    }

    public override void InitRelations()
    {
        // Matches on the pair REGID and PRSGRPNR, in that order, so a target row belongs to this
        // row only when both columns agree.
        this.BestListPrijsgroepRegels = this.RelationToMany<BestListPrijsgroepRegel>("BestListPrijsgroepRegels").WithSourceKeys(REGID, PRSGRPNR).WithTargetKeys(s => s.REGID, s => s.PRSGRPNR);
    }

    public override void InitFields()
    {
        this.SETID = this.Long("SETID", null, null, null, false);
        this.PRSGRPNR = this.Integer("PRSGRPNR", null, null);
        this.REGID = this.Long("REGID", null, null, null, false);
    }

    public override void InitIndexes()
    {
        this._SETID = this.Index("SETID")._(this.SETID)._(this.PRSGRPNR);
    }
}
