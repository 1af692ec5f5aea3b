namespace Pelvirel.Data.Expressions;

internal enum JoinType
{
    /// <summary>
    /// None is 0 and therefore the default when no join is set.
    /// </summary>
    None,
    InnerJoin,
    LeftOuterJoin,
    RightOuterJoin,
    FullOuterJoin,
    CrossJoin,
}
