/*
 * Declares the USERUSRGRP table: one USER and one integer USERGROEP per row, with a separate index
 * on each column.
 */
namespace ZenviLio;
using Pelvirel.Data.Meta;

/// <summary>
/// Althans Databank
/// </summary>
public class USERUSRGRP : Table
{
    public FieldString USER;
    public FieldInteger USERGROEP;
    public IndexBTree _USER;
    public IndexBTree _USERGROEP;

    public USERUSRGRP()
    {
        Name = nameof(USERUSRGRP);
        // AddVersion runs right after the name is set and before InitFields creates any column.
        AddVersion();
    }

    public override void InitFields()
    {
        USER = String(nameof(USER), USERS.UserIDLength);
        USERGROEP = Integer(nameof(USERGROEP));
    }

    public override void InitIndexes()
    {
        _USER = Index(nameof(USER))._(USER);
        _USERGROEP = Index(nameof(USERGROEP))._(USERGROEP);
    }
}
