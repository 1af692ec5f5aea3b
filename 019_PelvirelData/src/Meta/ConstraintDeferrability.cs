/*
 * Lists the four deferrability settings a database constraint can carry.
 */
namespace Pelvirel.Data.Meta;

public enum ConstraintDeferrability
{
    Deferrable,
    NotDeferrable,
    InitiallyDeferred,
    InitiallyImmediate
}
