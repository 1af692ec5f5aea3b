/*
 * Inlines queryables reached through member access: each member of IQueryable type is evaluated by
 * reflection and replaced with that queryable's own expression tree, so a query held in a captured
 * variable becomes part of the outer tree.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class SubqueryExpressionRewriter : ExpressionVisitor
    {
        protected override Expression VisitMember(MemberExpression node)
        {
            object value = null;

            if (typeof(IQueryable).IsAssignableFrom(node.Type))
            {
                if (node.Member is FieldInfo fld)
                    value = fld.GetValue(GetConstantValue(node.Expression));
                else
                    value = (node.Member as PropertyInfo).GetValue(GetConstantValue(node.Expression));

                return (value as IQueryable).Expression;
            }
            else
            {
                // Other members are returned as they are, without visiting their inner expression.
                return node;
            }
        }

        /// <summary>
        /// Walks a member chain down to a constant, reading each field or property on the way; a
        /// null expression means a static member read with a null instance, and enum values come
        /// back as int.
        /// </summary>
        private object GetConstantValue(Expression node)
        {
            object value = null;

            if (node == null)
                return value;

            if (node is ConstantExpression cstex)
                value = cstex.Value;
            else
            {
                MemberExpression mem = node as MemberExpression;
                if (mem.Member is FieldInfo)
                    value = (mem.Member as FieldInfo).GetValue(GetConstantValue(mem.Expression));
                else
                    value = (mem.Member as PropertyInfo).GetValue(GetConstantValue(mem.Expression));
            }

            if (node.Type.IsEnum)
                value = (int)value;

            return value;
        }
    }
}
