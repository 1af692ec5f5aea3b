/*
 * Defines the schema of a license key set table: a Guid primary key, a subscription id and a short
 * user id. It also declares a one-to-many link to license keys through their LicenseKeySetId, a
 * link to one subscription, and ascending indexes on both keys.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LicenseKeySet : Table<LicenseKeySet>
    {
        public FieldGuid Id;
        public FieldLong LicenseSubscriptionId;
        public FieldString UserId;

        public Relation LicenseKeys;
        public Relation LicenseSubscription;

        public IndexBTree _ID;
        public IndexBTree _LicenseSubscriptionId;

        public LicenseKeySet() { Name = nameof(LicenseKeySet); }

        public override Field[] GetPrimaryKey() => new Field[] { Id };

        public override void InitFields()
        {
            Id = Guid(nameof(Id));
            LicenseSubscriptionId = Long(nameof(LicenseSubscriptionId));
            UserId = String(nameof(UserId), 8);
        }
        public override void InitRelations()
        {
            LicenseKeys =
                RelationToMany<LicenseKey>(nameof(LicenseKeys))
                .WithSourceKeys(Id)
                .WithTargetKeys(l => l.LicenseKeySetId);
            // Only the source key is given here, unlike LicenseKeys, which also names the target
            // column.
            LicenseSubscription =
                RelationToOne<LicenseSubscription>(nameof(LicenseSubscription))
                .WithSourceKeys(LicenseSubscriptionId);
        }
        public override void InitIndexes()
        {
            // The index is named after the field, Id, not after the member _ID.
            _ID = Index(nameof(Id))._(Id, Direction.Asc);
            _LicenseSubscriptionId = Index(nameof(LicenseSubscriptionId))._(LicenseSubscriptionId, Direction.Asc);
        }
    }
}
