/*
 * Carries the DbContext and tracking flag a query runs with.
 */
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class QueryContext
    {
        public DbContext DbContext { get; set; }

        public bool IsTracking { get; set; }
    }
}
