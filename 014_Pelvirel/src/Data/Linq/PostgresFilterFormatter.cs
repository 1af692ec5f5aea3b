/*
 * Turns a LINQ expression tree into a PostgreSQL filter string by visiting it with a formatter
 * bound to the database the expression refers to. Contains calls become IN or NOT IN lists and
 * string constants become quoted literals. Every other node goes to the base FilterFormatter, and
 * all output collects in the buffer q, which Format returns.
 */
using Pelvirel.Data.Expressions;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Linq;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;

namespace Pelvirel.Data.Linq
{
    class PostgresFilterFormatter : FilterFormatter
    {
        public static string Format(Expression expression)
        {
            var formatter = new PostgresFilterFormatter
            {
                database = DatabaseExtractor.Extract(expression),
            };
            formatter.Visit(expression);
            return formatter.q.ToString();
        }

        protected override void VisitContains(MethodCallExpression node, bool negate, bool isEmpty = false)
        {
            // The list comes from the instance for an instance Contains call, and otherwise from
            // the first argument of a static one.
            var tupleExpressions = TupleExpressionsExtractor.ExtractFrom(node.Object ?? node.Arguments[0]);
            // An empty list turns the test into a constant: TRUE when isEmpty is set, FALSE
            // otherwise, and the reverse when negated.
            if (tupleExpressions != null && tupleExpressions.Any())
            {
                // Only the first element's type selects the tuple form. In that form every
                // argument after the list is a compared field, e.g. ((a, b) IN (t1, t2)), and each
                // field and value is rendered through GetLocal around its own Visit.
                if (tupleExpressions.First().Type == typeof(Tuple<string, string>))
                {
                    q.Append("(");
                    q.Append("(");
                    bool first = true;
                    foreach (var fieldExpression in node.Arguments.Skip(1))
                    {
                        if (first) first = false; else q.Append(", ");
                        var localParam = GetLocal(() => Visit(fieldExpression));
                        q.Append(localParam);
                    }
                    q.Append(")");
                    q.Append(negate ? " NOT IN " : " IN ");
                    first = true;
                    q.Append("(");
                    foreach (var valExpression in tupleExpressions)
                    {
                        if (first) first = false; else q.Append(", ");
                        q.Append(GetLocal(() => Visit(valExpression)));
                    }
                    q.Append(")");
                    q.Append(")");
                    return;
                }
                // Single-value form: the last argument is the tested value, giving e.g. (x NOT IN
                // (1, 2)) when negated.
                q.Append("(");
                var localVarParam = GetLocal(() => Visit(node.Arguments.Last()));
                q.Append(localVarParam);
                q.Append(negate ? " NOT IN " : " IN ");
                var localFirst = true;
                q.Append("(");
                foreach (var valExpression in tupleExpressions)
                {
                    if (localFirst) localFirst = false; else q.Append(", ");
                    q.Append(GetLocal(() => Visit(valExpression)));
                }
                q.Append(")");
                q.Append(")");
            }
            else if (isEmpty != negate)
            {
                q.Append("TRUE");
            }
            else
            {
                q.Append("FALSE");
            }
        }

        /// <summary>
        /// String constants become literals with trailing whitespace trimmed and single quotes
        /// doubled, so it's followed by two spaces is written as 'it''s'. Non-string constants are
        /// left to the base formatter.
        /// </summary>
        protected override Expression VisitConstant(ConstantExpression node)
        {
            if (node.Value is string str)
            {
                q.Append("'");
                q.Append(str.TrimEnd().Replace("'", "''"));
                q.Append("'");
                return node;
            }
            else
            {
                return base.VisitConstant(node);
            }
        }
    }
}
