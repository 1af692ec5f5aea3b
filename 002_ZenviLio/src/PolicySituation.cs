/*
 * Links a policy to situations: each row pairs a PolicyID with a SituationID, and that pair is
 * also the key. The Situation relation resolves SituationID to the single Situation row whose
 * SituationID matches. Policy's cascade delete removes these rows along with their policy.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PolicySituation : Table<PolicySituation>
{
    public Relation Situation;
    public FieldLong PolicyID;
    public FieldLong SituationID;

    public IndexBTree _PolicyID;

    public PolicySituation() : base()
    {
        Name = nameof(PolicySituation);
    }

    public override Field[] GetPrimaryKey()
    {
        return [PolicyID, SituationID];
    }

    public override void InitIndexes()
    {
        _PolicyID = Index(nameof(PolicyID))
            .@_(PolicyID)
            .@_(SituationID);
    }

    public override void InitFields()
    {
        PolicyID = Long();
        SituationID = Long();
    }

    public override void InitRelations()
    {
        Situation = RelationToOne<Situation>()
            .WithSourceKeys(SituationID)
            .WithTargetKeys(t => t.SituationID);
    }
}
