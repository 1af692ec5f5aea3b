/*
 * Defines the LicenseKeyClaim table, whose rows LicenseKey.Claims gathers by LicenseKeyId. The
 * LicenseKey relation here is the inverse that Claims names, and InitIndexes pairs IsActive with
 * the key id and with SessionId.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseKeyClaim : Table<LicenseKeyClaim>
{
    /// <summary>
    /// The relation field is declared before the data fields, but InitRelations reads LicenseKeyId,
    /// so it only works once InitFields has set that field.
    /// </summary>
    public Relation LicenseKey;

    public FieldLong Id;
    public FieldGuid LicenseKeyId;
    public FieldString SessionId;
    public FieldDateTime ClaimedOn;
    public FieldDateTime RevokedOn;
    public FieldBoolean IsActive;
    public FieldDateTime LastActivity;

    public IndexBTree _ID;
    public IndexBTree _LicenseKey;
    public IndexBTree _Session;

    public LicenseKeyClaim() {
        this.Name = "LicenseKeyClaim";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }

    public override void InitFields() {
        Id = Long(Index:359);
        LicenseKeyId = Guid();
        SessionId = String(Size:100);
        ClaimedOn = DateTime();
        RevokedOn = DateTime();
        LastActivity = DateTime();
        IsActive = Boolean();
    }

    public override void InitRelations() {
        LicenseKey = RelationToOne<LicenseKey>()
            .WithSourceKeys(LicenseKeyId);
    }

    public override void InitIndexes() {
        _ID = Index()._(Id);
        // LicenseKeyId leads this index and IsActive leads _Session, so lookups of active claims
        // by key or by session each have an index.
        _LicenseKey = Index()._(LicenseKeyId, IsActive);
        _Session = Index()._(IsActive, SessionId);
    }
}
