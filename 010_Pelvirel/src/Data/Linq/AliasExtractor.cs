/*
 * Collects table aliases from an expression tree: Extract runs a fresh visitor over the node and
 * returns the filled TableAliasNames.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Linq
{
    internal class AliasExtractor : ExpressionVisitor
    {
        TableAliasNames aliasNames = new ();

        internal static TableAliasNames Extract(Expression node)
        {
            var extractor = new AliasExtractor();

            extractor.Visit(node);

            return extractor.aliasNames;
        }

        /// <summary>
        /// A member whose type is an ITable is recorded under the member's name. A member read from
        /// an ITable-typed lambda parameter is recorded under the parameter's name. Repeated names
        /// are dropped by Add, and the inner expression is still visited.
        /// </summary>
        protected override Expression VisitMember(MemberExpression node)
        {
            if (typeof(ITable).IsAssignableFrom(node.Type))
            {
                string name = node.Member.Name;
                aliasNames.Add(name, node.Type);
            }
            else if (node.Expression?.NodeType == ExpressionType.Parameter &&
                typeof(ITable).IsAssignableFrom(node.Expression.Type))
            {
                var parameter = (ParameterExpression)node.Expression;
                string name = parameter.Name!;
                aliasNames.Add(name, parameter.Type);
            }

            return base.VisitMember(node);
        }
    }
}
