/*
 * Defines the LicenseSubscription table, which LicenseKeyChain and LicenseAuditLog both point at.
 * InitRelations links each subscription to its LicenseFeature, its DEBITEUR customer, the USERS
 * row in CreatedByUserId, and its LicenseKeyChain rows, which in turn collect LicenseKey rows.
 * Unlike LicenseAuditLog, each to-one relation here names its target key. InitIndexes indexes
 * CustomerId only.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseSubscription : Table<LicenseSubscription>
{
    public FieldPrimaryKey Id;
    public FieldLong FeatureId;
    public FieldShort Type;
    public FieldInteger Number;
    public FieldDate StartDate;
    public FieldDate EndDate;
    public FieldString CustomerId;
    public FieldShort State;
    public FieldShort KeyRetention;
    public FieldDateTime CreatedOn;
    public FieldString CreatedByUserId;
    public FieldString SystemId;
    public FieldBoolean AutoRenew;
    public FieldBoolean IsTrial;
    public FieldInteger RateLimitTier;
    public FieldLong TicketId;

    public Relation Feature;
    public Relation Customer;
    public Relation User;

    public Relation LicenseKeyChains;

    public IndexBTree _Id;
    public IndexBTree _CustomerId;

    public LicenseSubscription() {
        this.Name = "LicenseSubscription";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }

    public override void InitRelations() {
        // FeatureId is a long matched to LicenseFeature.Id, not to that table's string FeatureKey
        // column.
        Feature = RelationToOne<LicenseFeature>()
            .WithSourceKeys(FeatureId)
            .WithTargetKeys(f => f.Id);

        // CustomerId is matched against DEBITEUR.DEBNR and holds 6 characters, as do the DEBNR and
        // Debnr columns elsewhere in these files.
        Customer = RelationToOne<DEBITEUR>()
            .WithSourceKeys(CustomerId)
            .WithTargetKeys(d => d.DEBNR);

        User = RelationToOne<USERS>()
            .WithSourceKeys(CreatedByUserId)
            .WithTargetKeys(u => u.USERID);

        // No inverse is declared for this relation; LicenseKeyChain.LicenseSubscription covers the
        // opposite direction with its own join on LicenseSubscriptionId.
        LicenseKeyChains = RelationToMany<LicenseKeyChain>()
            .WithSourceKeys(Id)
            .WithTargetKeys(s => s.LicenseSubscriptionId);
    }

    public override void InitFields() {
        Id = PrimaryKeyAndIndex();
        FeatureId = Long();
        Type = Short();
        // The C# field Number is stored under the column name Quantity.
        Number = Integer(Name:"Quantity");
        StartDate = Date();
        EndDate = Date();
        CustomerId = String(Size:6);
        State = Short();
        KeyRetention = Short();
        CreatedOn = DateTime();
        CreatedByUserId = String(Size:8);
        SystemId = String(Size:100);
        AutoRenew = Boolean();
        IsTrial = Boolean();
        RateLimitTier = Integer();
        TicketId = Long();
    }

    public override void InitIndexes() {
        // CustomerId lookups are indexed, but FeatureId and CreatedByUserId, which also carry
        // relations, have no index in this table.
        this._CustomerId = Index()._(CustomerId);
    }
}
