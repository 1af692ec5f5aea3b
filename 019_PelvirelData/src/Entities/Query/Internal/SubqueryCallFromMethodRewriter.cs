/*
 * Replaces member accesses in an expression tree with expressions taken from a name-keyed map,
 * leaving all other nodes to the default visit.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class SubqueryCallFromMethodRewriter : ExpressionVisitor
    {
        private Dictionary<string, Expression> _parameters;

        internal SubqueryCallFromMethodRewriter(Dictionary<string, Expression> parameters)
        {
            _parameters = parameters;
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            return base.VisitBinary(node);
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            // Matching is by member name alone, so any member with a mapped name is replaced
            // whatever object it belongs to; a null map replaces nothing.
            if (_parameters != null && _parameters.TryGetValue(node.Member.Name, out Expression value))
                return value;
            return base.VisitMember(node);
        }
    }
}
