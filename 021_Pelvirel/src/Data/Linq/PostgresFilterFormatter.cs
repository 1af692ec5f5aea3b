/*
 * Turns a LINQ expression tree into PostgreSQL filter text by visiting it into the inherited
 * buffer q. It changes only how Contains calls and string constants are written and leaves the
 * rest to FilterFormatter. Format makes one formatter per call, sets its database from the
 * expression, visits the tree and returns the buffer's text. VisitContains writes either a tuple
 * IN or a scalar IN. String constants become single-quoted literals.
 */
using System;
using System.Linq;
using Pelvirel.Data.Postgres;
using System.Linq.Expressions;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Linq
{
    class PostgresFilterFormatter : FilterFormatter
    {
        /// <summary>
        /// Formats an expression as a legacy IsamFilter expression 
        /// (which has an SQL syntax).
        /// </summary>
        /// <param name="expression">Expression to be formatted.</param>
        public static string Format(Expression expression)
        {
            // A new instance per call means buffer state from one Format call never carries over
            // into the next.
            PostgresFilterFormatter linq2Isam = new PostgresFilterFormatter
            {
                database = DatabaseExtractor.Extract(expression)
            };
            linq2Isam.Visit(expression);
            return linq2Isam.q.ToString();
        }

        protected override void VisitContains(MethodCallExpression node, bool negate, bool isEmpty = false)
        {
            // For an instance Contains the value list comes from the call's target. For the static
            // form it comes from the first argument.
            var values = TupleExpressionsExtractor.ExtractFrom(node.Object ?? node.Arguments[0]);
            // A null or empty list skips the IN and writes a boolean literal instead, as in the
            // else branch below.
            if (values != null && values.Any())
            {
                // Only the first value's type is checked. A Tuple<string, string> selects the
                // tuple comparison.
                if(values.First().Type == typeof(Tuple<string, string>))
                {
                    // Nested for tuples, so that NOT applies to the complete test
                    q.Append("(");

                    q.Append("(");
                    // Every argument after the first is one component of the tuple under test.
                    // Each is rendered through GetLocal and joined with commas, for example "((a,
                    // b) IN (...))".
                    var parameterTupleValues = node.Arguments.Skip(1);

                    var first = true;
                    foreach(var tupleValue in parameterTupleValues)
                    {
                        if (first) first = false; else q.Append(", ");
                        var local = GetLocal(() => Visit(tupleValue));
                        q.Append(local);
                    }
                    q.Append(")");

                    q.Append(negate ? " NOT IN " : " IN ");

                    first = true;
                    q.Append("(");
                    foreach (var value in values)
                    {
                        if (first) first = false; else q.Append(", ");
                        q.Append(GetLocal(() => Visit(value)));
                    }
                    q.Append(")");

                    q.Append(")");
                }
                else
                {
                    q.Append("(");
                    // In the scalar form the tested value is the last argument. For a list of 'A'
                    // and 'B' the output is "(x IN ('A', 'B'))", or NOT IN when negate is set.
                    var local = GetLocal(() => Visit(node.Arguments.Last()));
                    q.Append(local);
                    q.Append(negate ? " NOT IN " : " IN ");
                    var first = true;
                    q.Append("(");
                    foreach (var value in values)
                    {
                        if (first) first = false; else q.Append(", ");
                        q.Append(GetLocal(() => Visit(value)));
                    }
                    q.Append(")");
                    q.Append(")");
                }
            }
            else
            {
                // With no values, TRUE is written when isEmpty is set and FALSE otherwise.
                if (isEmpty) q.Append("TRUE"); else q.Append("FALSE");
            }
        }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            if (node.Value is string stringValue)
            {
                q.Append("'");
                // Trailing spaces are trimmed and each single quote is doubled, so "O'Neil  " is
                // written as 'O''Neil'.
                q.Append(stringValue.TrimEnd().Replace("'", "''"));
                q.Append("'");
                return node;
            }
            else
            {
                // Constants that are not strings are formatted by the base class.
                return base.VisitConstant(node);
            }
        }
    }
}
