/*
 * Builds PostgreSQL IN filter text, for one field or a tuple of fields, and wraps it in an
 * IsamFilter. The single-field form tests the field against a VALUES list with one value per row.
 * The tuple form compares a parenthesized field list against parenthesized value groups. Field and
 * value text is appended exactly as given.
 */
using System.Collections.Generic;
using System.Text;

namespace Pelvirel.Data.Builders
{
    class PostgresIsamFilter : IsamFilterBuilder
    {
        public override IsamFilter BuildInOperator(string field, IEnumerable<string> values)
        {
            var expr = new StringBuilder();
            expr.Append(field);
            expr.Append(" in (values ");
            var first = true;
            foreach (string value in values)
            {
                // The first flag puts a separator only between items. For field "id" and values
                // "1" and "2" the result is "id in (values (1), (2))". With no values it is "id in
                // (values )".
                if (first) first = false; else expr.Append(", ");
                expr.Append("("); expr.Append(value); expr.Append(")");
            }
            expr.Append(")");
            return new IsamFilter(expr.ToString());
        }

        public override IsamFilter BuildInOperator(IEnumerable<string> fields, IEnumerable<IEnumerable<string>> values)
        {
            var expr = new StringBuilder();
            expr.Append("(");
            var first = true;
            foreach (string f in fields)
            {
                if (first) first = false; else expr.Append(", ");
                expr.Append(f);
            }
            expr.Append(") in (");
            first = true;
            // The first group's opening parenthesis is written here, and each later group starts
            // by closing the previous one with "), (".
            expr.Append("(");
            foreach (var valueSet in values)
            {
                if (first) first = false; else expr.Append("), (");
                var firstValue = true;
                foreach (string value in valueSet)
                {
                    if (firstValue) firstValue = false; else expr.Append(", ");
                    expr.Append(value);
                }
            }
            // Closes the last group and the whole list. For fields a, b and value groups {1, 2}
            // and {3, 4} the result is "(a, b) in ((1, 2), (3, 4))". With no groups it is "(a, b)
            // in (())".
            expr.Append("))");
            return new IsamFilter(expr.ToString());
        }
    }
}
