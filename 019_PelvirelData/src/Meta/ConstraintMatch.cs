/*
 * Constraint match kinds; Simple is 0, so it is the default.
 */
namespace Pelvirel.Data.Meta;

public enum ConstraintMatch
{
    Simple,
    Full
}
