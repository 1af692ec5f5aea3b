/*
 * Defines the LicenseKey table, keyed by a Guid Id. InitRelations links each key to its
 * LicenseKeyClaim rows, with LicenseKeyClaim.LicenseKey as the inverse, and to the LicenseKeyChain
 * whose Id equals LicenseKeySetId; LicenseKeyChain.LicenseKeys walks that link the other way.
 * InitIndexes adds an index on Id and a composite one on FeatureId, Type and UserId.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseKey : Table<LicenseKey>
{
    public FieldGuid Id;
    public FieldDateTime IssuedOn;
    public FieldInteger LicenseSystemVersion;
    public FieldString SystemId;
    public FieldString FeatureId;
    public FieldInteger Type;
    public FieldDate StartDate;
    public FieldDate EndDate;
    public FieldString Signature;
    public FieldDateTime ClaimedOn;
    public FieldString UserId;
    public FieldString ClaimSignature;
    public FieldBoolean IsEnabled;
    public FieldGuid LicenseKeySetId;
    public FieldInteger RateLimitTier;

    public Relation Claims;
    public Relation LicenseKeySet;

    public IndexBTree _ID;
    public IndexBTree _Feature;

    public LicenseKey() {
        this.Name = "LicenseKey";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }

    public override void InitFields() {
        Id = Guid();
        IssuedOn = DateTime();
        LicenseSystemVersion = Integer();
        SystemId = String(Size:100);
        // This FeatureId is a string of up to 200 characters, wider than the 50-character
        // FeatureKey column of LicenseFeature, and no relation ties the two.
        FeatureId = String(Size:200);
        Type = Integer();
        StartDate = Date();
        EndDate = Date();
        Signature = String(Size:200);
        ClaimedOn = DateTime();
        UserId = String(Size:8);
        ClaimSignature = String(Size:200);
        // Only IsEnabled passes true to Boolean; every other boolean field in these files passes
        // nothing.
        IsEnabled = Boolean(true);
        // Matched against LicenseKeyChain.Id by both the LicenseKeySet relation below and
        // LicenseKeyChain.LicenseKeys.
        LicenseKeySetId = Guid();
        RateLimitTier = Integer();
    }

    public override void InitRelations() {
        Claims = RelationToMany<LicenseKeyClaim>()
            .WithSourceKeys(Id)
            .WithTargetKeys(p => p.LicenseKeyId)
            .WithInverse(c => c.LicenseKey);

        LicenseKeySet = RelationToOne<LicenseKeyChain>()
            .WithSourceKeys(LicenseKeySetId);
    }

    public override void InitIndexes() {
        this._ID = Index()._(Id);
        this._Feature = Index()._(FeatureId, Type, UserId);
    }
}
