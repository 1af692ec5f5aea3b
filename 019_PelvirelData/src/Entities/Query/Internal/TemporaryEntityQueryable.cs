/*
 * Queryable over a DbTemporarySet: the root instance's expression is a constant holding the set,
 * further queries are built by the provider around that constant, and enumeration hands the
 * expression to the provider's Execute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class TemporaryEntityQueryable<TResult> : IOrderedQueryable<TResult>, ITemporaryEntityQueryable
        where TResult : class
    {
        private readonly IAsyncQueryProvider _queryProvider;

        internal readonly DbTemporarySet<TResult> Set;

        public TemporaryEntityQueryable(IAsyncQueryProvider queryProvider, DbTemporarySet<TResult> dbset)
        {
            Set = dbset;
            _queryProvider = queryProvider;
            Expression = Expression.Constant(dbset);
        }

        /// <summary>
        /// Used for composed expressions; Set stays null here, so only the root instance carries
        /// the set.
        /// </summary>
        public TemporaryEntityQueryable(IAsyncQueryProvider queryProvider, Expression expression)
        {
            _queryProvider = queryProvider;
            Expression = expression;
        }

        public virtual Type ElementType => typeof(TResult);

        public virtual Expression Expression { get; }

        public IQueryProvider Provider => _queryProvider;

        public virtual IEnumerator<TResult> GetEnumerator()
        {
            // Both enumerators execute the whole expression through the synchronous IQueryProvider
            // interface.
            IEnumerable<TResult> enumerable = ((IQueryProvider)_queryProvider).Execute<IEnumerable<TResult>>(Expression);
            return enumerable.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            IEnumerable enumerable = ((IQueryProvider)_queryProvider).Execute<IEnumerable>(Expression);
            return enumerable.GetEnumerator();
        }
    }
}
