using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Linq
{
    /// <summary>
    /// Collects the element expressions of a value list, either from a captured collection or from
    /// an inline array.
    /// </summary>
    internal class TupleExpressionsExtractor : ExpressionVisitor
    {
        IEnumerable<Expression>? result;

        /// <summary>
        /// Returns null when the node holds neither a captured member nor a new array, which
        /// callers treat as an empty list.
        /// </summary>
        internal static IEnumerable<Expression>? ExtractFrom(Expression node)
        {
            var extractor = new TupleExpressionsExtractor();

            extractor.Visit(node);

            return extractor.result;
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            // A member on a constant, a static member, or a member chain starting at one of them is
            // a captured variable, so its current value is read now and each element becomes a
            // constant.
            if (IsCaptured(node.Expression))
            {
                if (Expression.Lambda(node).Compile().DynamicInvoke() is IEnumerable value)
                    result = ExtractExpressionList(value);
                return node;
            }

            return (base.VisitMember(node));
        }

        static bool IsCaptured(Expression? node)
        {
            return (node == null || node.NodeType == ExpressionType.Constant || (node is MemberExpression member && IsCaptured(member.Expression)));
        }

        List<Expression> ExtractExpressionList(IEnumerable value)
        {
            var list = new List<Expression>();

            foreach (var obj in value)
                list.Add(Expression.Constant(obj));

            return (list);
        }

        protected override Expression VisitNewArray(NewArrayExpression node)
        {
            // The elements of an inline array are already expressions, so they are used as they
            // stand.
            this.result = node.Expressions;
            return (node);
        }
    }
}
