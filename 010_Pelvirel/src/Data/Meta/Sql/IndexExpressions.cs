namespace Pelvirel.Data.Meta.Sql;

/// <summary>
/// An index's key and condition as the expression text IndexAds.CreateIndex reads back: the
/// Advantage form of GetExpressionAds and GetConditionExpressionAds.
/// </summary>
public static class IndexExpressions
{
    extension(IndexBTree index)
    {
        public string GetExpression() => index.GetExpressionAds();

        public string GetConditionExpression() => index.GetConditionExpressionAds();
    }
}
