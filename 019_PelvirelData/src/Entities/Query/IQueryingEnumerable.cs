using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query;

/// <summary>
/// Interface for debugging query expression
/// </summary>
public interface IQueryingEnumerable
{
    /// <summary>
    /// Returns the query text for the expression, for debugging.
    /// </summary>
    string ToQueryString(Expression expression);
}
