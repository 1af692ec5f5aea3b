/*
 * Defines the LicenseAuditLog table. InitFields creates the columns and GetPrimaryKey returns Id.
 * InitRelations links CustomerId, LicenseFeatureId, LicenseSubscriptionId and UserId to DEBITEUR,
 * LicenseFeature, LicenseSubscription and USERS, and InitIndexes indexes the first three of those
 * keys. Both relations and indexes read fields set in InitFields, so that method has to run first.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseAuditLog : Table<LicenseAuditLog>
{
    public FieldPrimaryKey Id;
    public FieldString CustomerId;
    public FieldLong LicenseFeatureId;
    public FieldLong LicenseSubscriptionId;
    public FieldInteger Action;
    public FieldString Event;
    public FieldString UserId;
    public FieldDateTime OccurredOnUtc;

    public Relation Customer;
    public Relation LicenseFeature;
    public Relation LicenseSubscription;
    public Relation User;

    public IndexBTree _CustomerId;
    public IndexBTree _LicenseSubscriptionId;
    public IndexBTree _LicenseFeatureId;

    public LicenseAuditLog() {
        this.Name = "LicenseAuditLog";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }

    public override void InitRelations() {
        // These relations name only source keys, whereas LicenseSubscription names a target key
        // for the same DEBITEUR and USERS tables.
        this.Customer = RelationToOne<DEBITEUR>()
            .WithSourceKeys(CustomerId);

        this.LicenseFeature = RelationToOne<LicenseFeature>()
            .WithSourceKeys(LicenseFeatureId);

        this.LicenseSubscription = RelationToOne<LicenseSubscription>()
            .WithSourceKeys(LicenseSubscriptionId);

        this.User = RelationToOne<USERS>()
            .WithSourceKeys(UserId);
    }

    public override void InitFields() {
        Id = PrimaryKeyAndIndex();
        // Size 6 here and size 8 for UserId match LicenseSubscription.CustomerId and
        // CreatedByUserId, which point at the same DEBITEUR and USERS tables.
        CustomerId = String(Size:6);
        LicenseFeatureId = Long();
        LicenseSubscriptionId = Long();
        Action = Integer();
        Event = String(Size: 255);
        UserId = String(Size: 8);
        OccurredOnUtc = DateTime();
    }
    
    /// <summary>
    /// UserId has a relation but no index in this table.
    /// </summary>
    public override void InitIndexes() {
        this._CustomerId = Index()._(CustomerId);
        this._LicenseSubscriptionId = Index()._(LicenseSubscriptionId);
        this._LicenseFeatureId = Index()._(LicenseFeatureId);
    }
}
