/*
 * Builds IsamFilter condition text for SQL IN tests: either one field against a list of
 * single-value rows, or a field tuple against a list of value tuples. Both overloads join items
 * with a first flag, so separators appear only between elements.
 */
using Pelvirel.Data.Builders;
using Pelvirel.Data.Expressions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pelvirel.Data.Builders
{
    class PostgresIsamFilter : IsamFilterBuilder
    {
        /// <summary>
        /// Example: field code with values 1 and 2 gives code in (values (1), (2)). Each value is
        /// appended as given, with no quoting or escaping.
        /// </summary>
        public override IsamFilter BuildInOperator(String field, IEnumerable<string> values)
        {
            var builder = new StringBuilder();
            builder.Append(field);
            builder.Append(" in (values ");
            bool first = true;
            foreach (var value in values)
            {
                if (first) first = false;
                else builder.Append(", ");
                builder.Append("(");
                builder.Append(value);
                builder.Append(")");
            }
            builder.Append(")");
            return new IsamFilter(builder.ToString());
        }

        /// <summary>
        /// Example: fields a, b with values [1, 2] and [3, 4] give (a, b) in ((1, 2), (3, 4)). The
        /// opening bracket of the first tuple is written before the loop, and later tuples open
        /// with "), (".
        /// </summary>
        public override IsamFilter BuildInOperator(IEnumerable<string> fields, IEnumerable<IEnumerable<string>> values)
        {
            var builder = new StringBuilder();
            builder.Append("(");
            bool first = true;
            foreach (var field in fields)
            {
                if (first) first = false;
                else builder.Append(", ");
                builder.Append(field);
            }
            builder.Append(") in (");
            bool firstVal = true;
            builder.Append("(");
            foreach (var valueList in values)
            {
                if (firstVal) firstVal = false;
                else builder.Append("), (");
                bool firstValInVal = true;
                foreach (var val in valueList)
                {
                    if (firstValInVal) firstValInVal = false;
                    else builder.Append(", ");
                    builder.Append(val);
                }
            }
            builder.Append("))");
            return new IsamFilter(builder.ToString());
        }
    }
}
