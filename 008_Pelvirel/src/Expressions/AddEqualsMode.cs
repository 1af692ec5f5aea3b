/*
 * Two casing choices, UpperCase and LowerCase, for the AddEquals mode.
 */
namespace Pelvirel.Expressions
{
    public enum AddEqualsMode
    {
        UpperCase,
        LowerCase
    }
}
