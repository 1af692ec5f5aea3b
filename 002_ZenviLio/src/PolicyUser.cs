/*
 * Assigns users to a policy, one row for each PolicyID and UserID pair, with UserID up to eight
 * characters. The pair is both the primary key and a unique constraint. It is indexed in the same
 * order, and Policy's PolicyUsers relation targets it through PolicyID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PolicyUser : Table<PolicyUser>
{
    public FieldLong PolicyID;
    public FieldString UserID;

    public IndexBTree _PolicyID;


    public PolicyUser() : base()
    {
        Name = nameof(PolicyUser);
    }

    public override Field[] GetPrimaryKey()
    {
        return [PolicyID, UserID];
    }

    public override void InitConstraints()
    {
        AddUniqueConstraint([PolicyID, UserID]);
    }

    public override void InitIndexes()
    {
        _PolicyID = Index(nameof(PolicyID))
            .@_(PolicyID)
            .@_(UserID);
    }

    public override void InitFields()
    {
        PolicyID = Long();
        UserID = String(8);
    }
}
