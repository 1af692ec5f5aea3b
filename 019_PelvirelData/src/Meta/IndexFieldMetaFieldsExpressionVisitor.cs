/*
 * Walks a compiled index lambda and records every table field it reads, together with the name of
 * the innermost method call that encloses that read. A field is recognised either as an instance
 * call on a Field-derived member or as a call on IRecordValues whose first argument is a constant
 * name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    /// Finds fields in a function or expression
    /// </summary>
    internal class IndexFieldMetaFieldsExpressionVisitor : ExpressionVisitor
    {
        /// <summary>
        /// Stack of method calls currently being visited; its top is the nearest enclosing call.
        /// </summary>
        private Stack<MethodCallExpression> callchain = new Stack<MethodCallExpression>();
        public Table Table { get; private set; }

        public List<FieldInIndex> Fields { get; private set; } = new List<FieldInIndex>();

        public IndexFieldMetaFieldsExpressionVisitor(Table table)
        {
            Table = table; 
        }

        private string GetCallingFunction()
        {
            // FirstOrDefault on a Stack yields the most recently pushed call, or null at top
            // level.
            var methodCallExpression = callchain.FirstOrDefault();
            if (methodCallExpression == null)
                return null;
            return methodCallExpression.Method.Name;
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            if (node.Object != null && (node.Object.Type.IsSubclassOf(typeof(Field))))
            {
                // Member names may carry trailing underscores, e.g. Price_ resolves field Price.
                var f = Table.GetField((node.Object as MemberExpression).Member.Name.TrimEnd('_'));
                Fields.Add(new FieldInIndex { Field = f, CallingFunction = GetCallingFunction() });
            }
            else if (node.Object != null && (node.Object.Type == typeof(Common.IRecordValues)))
            {
                var f = Table.GetField((node.Arguments[0] as ConstantExpression).Value as string);
                Fields.Add(new FieldInIndex { Field = f, CallingFunction = GetCallingFunction() });
            }

            // Pushed only after the field is recorded, so a field call reports its enclosing call
            // rather than itself; popped after the children so sibling nodes see the right parent.
            callchain.Push(node);
            var e = base.VisitMethodCall(node);
            callchain.Pop();
            return e;
        }
    }
}
