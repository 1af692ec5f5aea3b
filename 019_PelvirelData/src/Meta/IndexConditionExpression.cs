using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    /// Represents an index where expression.
    /// </summary>
    public class IndexConditionExpression
    {
        /// <summary>
        /// Gets or sets the where.
        /// </summary>
        /// <value>The where.</value>
        public Expression<Func<IRecordValues,object>> Expression { get; set; }

    }
}
