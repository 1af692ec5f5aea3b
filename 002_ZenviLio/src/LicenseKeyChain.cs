/*
 * Defines the LicenseKeyChain table, which groups LicenseKey rows under one LicenseSubscription.
 * LicenseKeys collects keys whose LicenseKeySetId equals this Guid Id, and LicenseSubscription
 * follows LicenseSubscriptionId, the link LicenseSubscription.LicenseKeyChains walks in reverse.
 * InitIndexes adds indexes on Id and on LicenseSubscriptionId.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseKeyChain : Table<LicenseKeyChain>
{
    public FieldGuid Id;
    public FieldLong LicenseSubscriptionId;
    public FieldString UserId;

    public Relation LicenseKeys;
    public Relation LicenseSubscription;

    public IndexBTree _ID;
    public IndexBTree _LicenseSubscriptionId;

    public LicenseKeyChain() {
        this.Name = "LicenseKeyChain";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }

    public override void InitFields() {
        Id = Guid();
        // A long to match LicenseSubscription.Id, and indexed below, where
        // LicenseSubscription.LicenseKeyChains looks rows up by it.
        LicenseSubscriptionId = Long();
        UserId = String(Size:8);
    }

    public override void InitRelations() {
        LicenseKeys = RelationToMany<LicenseKey>()
            .WithSourceKeys(Id)
            .WithTargetKeys(l => l.LicenseKeySetId);

        LicenseSubscription = RelationToOne<LicenseSubscription>()
            .WithSourceKeys(LicenseSubscriptionId);
    }

    public override void InitIndexes() {
        this._ID = Index()._(Id);
        this._LicenseSubscriptionId = Index()._(LicenseSubscriptionId);
    }
}
