namespace Pelvirel.Data.Meta;

/// <summary>
/// An index's condition as Advantage expression text, beside GetExpressionAds for its key: the
/// condition given as text, else the condition lambda written out; null when the index has none.
/// </summary>
internal static class IndexConditionAds
{
    extension(IndexBTree index)
    {
        public string GetConditionExpressionAds()
        {
            if (index.ConditionDbExpression != null)
                return index.ConditionDbExpression;
            if (index.ConditionExpression?.Expression == null)
                return null;
            var visitor = new IndexExpressionVisitorAds(index, index.Table);
            visitor.Visit(index.ConditionExpression.Expression.Body);
            return visitor.GetAsString();
        }
    }
}
