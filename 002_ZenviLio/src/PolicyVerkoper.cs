/*
 * Assigns six-character VerkoperNR values to a policy, keyed on the PolicyID and VerkoperNR pair.
 * Unlike PolicyUser, it adds no unique constraint beyond the primary key. Its rows are removed
 * when their Policy is deleted.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PolicyVerkoper : Table<PolicyVerkoper>
{
    public FieldLong PolicyID;
    public FieldString VerkoperNR;

    public IndexBTree _PolicyID;

    public PolicyVerkoper() : base()
    {
        Name = nameof(PolicyVerkoper);
    }

    public override Field[] GetPrimaryKey()
    {
        return [PolicyID, VerkoperNR];
    }

    public override void InitIndexes()
    {
        _PolicyID = Index(nameof(PolicyID))
            .@_(PolicyID)
            .@_(VerkoperNR);
    }

    public override void InitFields()
    {
        PolicyID = Long();
        VerkoperNR = String(6);
    }
}
