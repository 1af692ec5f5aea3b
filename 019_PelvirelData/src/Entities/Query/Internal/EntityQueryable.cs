/*
 * Queryable root whose enumeration hands its expression tree to the async query provider for
 * execution.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal
{
  internal class EntityQueryable<TResult> : IOrderedQueryable<TResult>
  {
    private readonly IAsyncQueryProvider _queryProvider;

    public EntityQueryable(IAsyncQueryProvider queryProvider)
    {
      _queryProvider = queryProvider;
      // A new root uses a constant of itself as its expression, so query operators composed on it
      // build on this node.
      this.Expression = Expression.Constant(this);
    }

    public EntityQueryable(IAsyncQueryProvider queryProvider, Expression expression)
    {
      _queryProvider = queryProvider;
      Expression = expression;
    }

    public virtual Type ElementType => typeof(TResult);

    public virtual Expression Expression { get; }

    public IQueryProvider Provider => _queryProvider;

    public virtual IEnumerator<TResult> GetEnumerator()
      => _queryProvider.Execute<IEnumerable<TResult>>(Expression).GetEnumerator();

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      => _queryProvider.Execute<System.Collections.IEnumerable>(Expression).GetEnumerator();
  }
}
