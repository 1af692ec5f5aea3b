/*
 * Declares the USRDEBSJAB table: a USERID-sized user column plus a 50-character SJABLOON, indexed
 * on USERID only.
 */
namespace ZenviLio;
using Pelvirel.Data.Meta;

/// <summary>
/// Althans Databank
/// </summary>
public class USRDEBSJAB : Table
{
    public FieldString USERID;
    public FieldString SJABLOON;
    public IndexBTree _USERID;

    public USRDEBSJAB() => Name = nameof(USRDEBSJAB);

    public override void InitFields()
    {
        // Width follows USERS.UserIDLength, so it matches USERS.USERID.
        USERID = String(nameof(USERID), USERS.UserIDLength);
        SJABLOON = String(nameof(SJABLOON), 50);
    }

    public override void InitIndexes() => _USERID = Index(nameof(USERID))._(USERID);
}
