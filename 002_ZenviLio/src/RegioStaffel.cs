/*
 * Defines RegioStaffel, which pairs a Fustcode and TransporteurCode with a StaffelCode and a
 * RegioID. Each row links to FUST, TRANSPTR, REGIO, DEBITEUR and AANTSTAFKP rows. InitRelations
 * and InitIndexes both read the field members, so InitFields has to run before either of them.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class RegioStaffel : Table<RegioStaffel>
{
    public Pelvirel.Data.Meta.FieldString Fustcode;
    public Pelvirel.Data.Meta.FieldString TransporteurCode;
    public Pelvirel.Data.Meta.FieldInteger StaffelCode;
    public Pelvirel.Data.Meta.FieldInteger RegioID;

    public Pelvirel.Data.Meta.IndexBTree _Fustcode;
    public Pelvirel.Data.Meta.Relation Fust;
    public Pelvirel.Data.Meta.Relation AANTSTAFKP;
    public Pelvirel.Data.Meta.Relation Transporteur;
    public Pelvirel.Data.Meta.Relation Regio;
    public Pelvirel.Data.Meta.Relation Debiteur;

    public RegioStaffel()
    {
        Name = "RegioStaffel";
    }

    /// <summary>
    /// Overrides without changing anything: the base class decides the primary key.
    /// </summary>
    public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
    {
        return base.GetPrimaryKey();
    }

    public override void InitFields()
    {
        this.Fustcode = this.String("Fustcode", 6, null, null);
        this.TransporteurCode = this.String("TransporteurCode", 6, null, null);
        this.StaffelCode = this.Integer("StaffelCode", null, null);
        this.RegioID = this.Integer("RegioID", null, null);
    }

    public override void InitIndexes()
    {
        this._Fustcode = this.Index("Fustcode")._(this.Fustcode)._(this.TransporteurCode)._(this.StaffelCode);
    }

    public override void InitRelations()
    {
        // Fust, Transporteur, Regio and AANTSTAFKP give only source keys and leave the target
        // columns to the base class; for Regio the target is REGIO, whose primary key is UID.
        this.Fust = this.RelationToOne<FUST>("Fust").WithSourceKeys(Fustcode);
        this.Transporteur = this.RelationToOne<TRANSPTR>("Transporteur").WithSourceKeys(TransporteurCode);
        this.Regio = this.RelationToOne<REGIO>("Regio").WithSourceKeys(RegioID);
        // Debiteur names its target column explicitly, matching RegioID against DEBITEUR.REGIOID
        // instead of a key chosen by the base class.
        this.Debiteur = this.RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(RegioID).WithTargetKeys(i => i.REGIOID);
        this.AANTSTAFKP = this.RelationToOne<AANTSTAFKP>("AANTSTAFKP").WithSourceKeys(StaffelCode);
    }
}
