/*
 * Defines the operator codes used by expressions and the kinds of timestamp arithmetic. Each enum
 * adds alias names that share a canonical member's value, so several spellings map to one code.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelvirel.Data.Expressions;

/// <summary>
/// The explicit ints run from 0 to 28 with no gaps, and Unknown is 0, so a default Operator reads
/// as Unknown.
/// </summary>
public enum Operator:int
{
    Unknown = 0,
    None = 1,
    And = 2,
    Or = 3,
    Smaller = 4,
    Greater = 5,
    SmallerEquals = 6,
    GreaterEquals = 7,
    /// <summary>
    /// Case-sensitive &quot;or trailing spaces ignored&quot; comparison.
    /// </summary>
    Equals = 8,
    Is = 9,
    IsNot = 10,
    Like = 11,
    ILike = 12,
    Add = 13,
    Divide = 14,
    /// <summary>
    /// Case-sensitive &quot;compared byte-for-byte&quot; comparison.
    /// </summary>
    EqualsExact = 15,
    Multiply = 16,
    Not = 17,
    NotLike = 18,
    NotILike = 19,
    /// <summary>
    /// OneOf
    /// </summary>
    In = 20,
    /// <summary>
    /// NotOneOf
    /// </summary>
    NotIn = 21,
    Subtract = 22,
    Unequals = 23,
    Negate = 24,
    Concatenate = 25,
    Modulo = 26,
    Between = 27,
    Exists = 28,

    // Other spellings the callers use.
    Equal = Equals, ExactEqual = EqualsExact, NotEqual = Unequals, NotEquals = Unequals,
    Gt = Greater, Ge = GreaterEquals, GreaterEqual = GreaterEquals,
    Lt = Smaller, Le = SmallerEquals, SmallerEqual = SmallerEquals,
    Div = Divide, Concat = Concatenate, StringConcatenate = Concatenate,
    /// <summary>
    /// UnaryMinus takes Subtract's value 22, not Negate's 24, and BeginsWith and Matches both
    /// resolve to Like.
    /// </summary>
    Minus = Subtract, UnaryMinus = Subtract, BeginsWith = Like, NotBeginsWith = NotLike, Matches = Like,
}

/// <summary>
/// Members are numbered implicitly from 0, AddSeconds through ToDayOfWeek at 6, so the default
/// value is AddSeconds.
/// </summary>
public enum TimeStampOperationKind
{
    AddSeconds,
    AddDays,
    AddMinutes,
    AddHours,
    AddMonths,
    AddYears,
    ToDayOfWeek,

    // Other spellings the callers use.
    Seconds = AddSeconds, Second = AddSeconds, Sec = AddSeconds,
    Days = AddDays, Day = AddDays,
    Minutes = AddMinutes, Minute = AddMinutes, Min = AddMinutes,
    Hours = AddHours, Hour = AddHours,
    Months = AddMonths, Month = AddMonths,
    Years = AddYears, Year = AddYears,
    DayOfWeek = ToDayOfWeek,
}
