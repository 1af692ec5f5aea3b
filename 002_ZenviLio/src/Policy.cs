/*
 * Defines Policy, a table keyed by a long ID with a Description, an Order number and two flags,
 * and links it to four child tables. Each child carries a PolicyID that its relation matches
 * against ID. Cascade delete is set on all four relations, so deleting a Policy also removes its
 * situation, setting, verkoper and user rows.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class Policy : Table<Policy>
{
    public Relation PolicyUsers;
    public Relation PolicyVerkopers;
    public Relation PolicySettings;
    public Relation PolicySituations;
    public FieldLong ID;
    public FieldString Description;
    public FieldInteger Order;
    public FieldBoolean AppliesToAllUsers;
    public FieldBoolean Disable;

    public IndexBTree _ID;

    public Policy() : base()
    {
        Name = nameof(Policy);
    }

    public override Field[] GetPrimaryKey()
    {
        // Returns the ID field object created in InitFields, so the array holds null if it is read
        // before InitFields has run.
        return [ID];
    }

    public override void InitIndexes()
    {
        _ID = Index(nameof(ID))
            .@_(ID);
    }

    public override void InitFields()
    {
        ID = Long(usage: 326);
        Description = String(80);
        Order = Integer();
        AppliesToAllUsers = Boolean();
        Disable = Boolean();
    }

    public override void InitRelations()
    {
        PolicySituations = RelationToMany<PolicySituation>()
            .WithSourceKeys(ID)
            .WithTargetKeys(i => i.PolicyID)
            .WithCascadeDelete();

        PolicySettings = RelationToMany<PolicySetting>()
            .WithSourceKeys(ID)
            .WithTargetKeys(i => i.PolicyID)
            .WithCascadeDelete();

        PolicyVerkopers = RelationToMany<PolicyVerkoper>()
            .WithSourceKeys(ID)
            .WithTargetKeys(i => i.PolicyID)
            .WithCascadeDelete();

        PolicyUsers = RelationToMany<PolicyUser>()
            .WithSourceKeys(ID)
            .WithTargetKeys(i => i.PolicyID)
            .WithCascadeDelete();
    }
}
