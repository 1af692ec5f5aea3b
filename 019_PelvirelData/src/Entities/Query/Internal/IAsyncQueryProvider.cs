/*
 * Extends IQueryProvider with ExecuteAsync, taking an expression and optional cancellation token
 * and returning TResult directly.
 */
using System.Threading;
namespace Pelvirel.Data.Entities.Query.Internal;

public interface IAsyncQueryProvider : IQueryProvider
{
    TResult ExecuteAsync<TResult>(
        System.Linq.Expressions.Expression expression,
        CancellationToken cancellationToken = default(CancellationToken));
}
