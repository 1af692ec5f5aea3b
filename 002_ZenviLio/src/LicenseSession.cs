/*
 * Defines the LicenseSession table, keyed by a 20-character string Id, with a unique index on Id
 * and a plain index on LastActivity.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseSession : Table<LicenseSession>
{
    public FieldString Id;
    public FieldString UserId;
    public FieldString DeviceId;
    public FieldString CloudId;
    public FieldDateTime LastActivity;

    public IndexBTree _ID;
    public IndexBTree _Activity;

    public LicenseSession() {
        this.Name = "LicenseSession";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }
    
    public override void InitFields() {
        // Id holds up to 20 characters, while LicenseKeyClaim.SessionId allows 100, and no
        // relation joins the two.
        Id = String(Size: 20);
        UserId = String(Size: 8);
        DeviceId = String(Size: 20);
        CloudId = String(Size: 150);
        LastActivity = DateTime();
    }

    public override void InitIndexes() {
        // This is the only index in these files named in lowercase and the only one marked
        // IsUnique.
        this._ID = Index("id", IsUnique: true)._(Id);
        this._Activity = Index()._(LastActivity);
    }
}
