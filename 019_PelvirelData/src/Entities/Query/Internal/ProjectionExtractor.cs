/*
 * Walks a projection expression and appends one ProjectionField to the given Projection for each
 * projected value, then returns that same Projection. Anonymous-type constructors and member
 * initializers yield one field per member, carrying that member's PropertyInfo. Aggregate calls,
 * binary expressions and member accesses each become a single field with no property, holding the
 * whole expression. These handlers return the node without visiting its children, so values nested
 * inside a recognized node are not added a second time.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class ProjectionExtractor : ExpressionVisitor
    {
        private Projection _projection;

        public ProjectionExtractor(Projection projection)
        {
            _projection = projection;
        }

        public static Projection Extract(Projection projection, System.Linq.Expressions.Expression node)
        {
            ProjectionExtractor extractor = new ProjectionExtractor(projection);
            extractor.Visit(node);
            return extractor._projection;
        }

        protected override Expression VisitNew(NewExpression node)
        {
            // a = new { ... }
            if (node.Members != null)
            {
                for (int i = 0; i < node.Members.Count; i++)
                {
                    // Members and Arguments line up by index, so member i takes argument i. A
                    // NewExpression without Members, such as a plain constructor call, adds
                    // nothing.
                    _projection.Fields.Add(new ProjectionField(node.Members[i] as PropertyInfo, node.Arguments[i]));
                }
            }
            return node;
        }

        protected override Expression VisitMemberInit(MemberInitExpression node)
        {
            // a = new X { ... }
            foreach (var binding in node.Bindings)
            {
                if (binding is MemberAssignment assignment)
                {
                    _projection.Fields.Add(new ProjectionField(assignment.Member as PropertyInfo, assignment.Expression));
                }
                else
                {
                    // List and nested member bindings, such as X { Items = { a } }, are not
                    // assignments and throw here.
                    throw new Exception($"Unsupported expression: {binding}.");
                }
            }
            return node;
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            // Matching is by method name only, so any method named Max, Min, Sum, Average or Count
            // counts as an aggregate, whatever its declaring type.
            switch (node.Method.Name)
            {
                case "Max":
                case "Min":
                case "Sum":
                case "Average":
                case "Count":
                    _projection.Fields.Add(new ProjectionField(null, node));
                    return node;

                default:
                    // Other calls have their object and arguments visited, so projections inside
                    // them are still found.
                    return base.VisitMethodCall(node);
            }
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            // For example, p.Price * p.Qty becomes one field holding the whole product, not two
            // member fields.
            _projection.Fields.Add(new ProjectionField(null, node));
            return node;
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            _projection.Fields.Add(new ProjectionField(null, node));
            return node;
        }
    }
}
