/*
 * Declares the USERUSER table. Each row pairs a USER with a USERTEBEHEREN, both sized by
 * USERS.UserIDLength, plus a Boolean flag. The pair is the primary key, so each pairing can occur
 * only once.
 */
namespace ZenviLio;
using Pelvirel.Data.Meta;

/// <summary>
/// Althans Databank
/// </summary>
public class USERUSER : Table<USERUSER>
{
    public Relation DezeUser;
    public Relation UserTeBeheren;

    public FieldString USER;
    public FieldString USERTEBEHEREN;
    public FieldBoolean MAGAFSPRAAKDETAILSZIEN;

    public IndexBTree _USER;

    public USERUSER() => Name = nameof(USERUSER);

    public override void InitFields()
    {
        USER = String(nameof(USER), USERS.UserIDLength);
        USERTEBEHEREN = String(nameof(USERTEBEHEREN), USERS.UserIDLength);
        MAGAFSPRAAKDETAILSZIEN = Boolean(nameof(MAGAFSPRAAKDETAILSZIEN));
    }

    public override Field[] GetPrimaryKey() => [USER, USERTEBEHEREN];

    public override void InitRelations()
    {
        // Both relations name USERS.USERID as their target, one from each key column, so a row can
        // be followed to either user.
        DezeUser = RelationToOne<USERS>(nameof(DezeUser)).WithSourceKeys(USER).WithTargetKeys(l => l.USERID);
        UserTeBeheren = RelationToOne<USERS>(nameof(UserTeBeheren)).WithSourceKeys(USERTEBEHEREN).WithTargetKeys(l => l.USERID);
    }

    public override void InitIndexes() => _USER = Index(nameof(USER))._(USER);
}
