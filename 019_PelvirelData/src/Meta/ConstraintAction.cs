namespace Pelvirel.Data.Meta;

/// <summary>
/// NoAction is 0, so an unset field defaults to NoAction, matching the SQL default referential
/// action.
/// </summary>
public enum ConstraintAction
{
    NoAction,
    Restrict,

    /// <summary>
    /// Delete/update all rows that comprise the same value as the value of the PK/UK/FK that was deleted/updated.
    /// </summary>
    Cascade,

    /// <summary>
    /// Set the FK fields to null on the rows that comprise the same value as the value of the PK/UK/FK that was deleted/updated.
    /// </summary>
    SetNull,

    /// <summary>
    /// Set the FK fields to the default value on the rows that comprise the same value as the value of the PK/UK/FK that was deleted/updated.
    /// </summary>
    SetDefault
}
