/*
 * Stores one row for each PolicyID and Item pair, holding a memo Waarde and a JSONB Value. The
 * primary key and the index use the same field order, so a policy's rows are read together,
 * ordered by Item. Policy's cascade delete removes these rows with their policy.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PolicySetting : Table<PolicySetting>
{
    public FieldString Item;
    public FieldMemo Waarde;
    public FieldLong PolicyID;
    public FieldJsonb Value;

    public IndexBTree _PolicyID;

    public PolicySetting() : base()
    {
        Name = nameof(PolicySetting);
    }

    public override Field[] GetPrimaryKey()
    {
        return [PolicyID, Item];
    }

    public override void InitIndexes()
    {
        _PolicyID = Index(nameof(PolicyID))
            .@_(PolicyID)
            .@_(Item);
    }

    public override void InitFields()
    {
        Item = String(500);
        Waarde = Memo();
        PolicyID = Long();
        Value = Jsonb();
    }
}
