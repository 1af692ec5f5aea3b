/*
 * Lists SQL join kinds with None as the zero default; aliases give other spellings, so Left and
 * LeftJoin both equal LeftOuterJoin.
 */
namespace Pelvirel.Data.Expressions;

public enum JoinType
{
    None,
    InnerJoin,
    LeftOuterJoin,
    RightOuterJoin,
    FullOuterJoin,
    CrossJoin,

    // Other spellings the callers use.
    Join = InnerJoin, Inner = InnerJoin, LeftJoin = LeftOuterJoin, Left = LeftOuterJoin,
    RightJoin = RightOuterJoin, Right = RightOuterJoin, FullJoin = FullOuterJoin, Full = FullOuterJoin,
}
