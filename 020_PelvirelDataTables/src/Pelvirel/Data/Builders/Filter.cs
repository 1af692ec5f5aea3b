/*
 * Builds SQL IN expressions from value lists, quoting strings and leaving numbers bare.
 */
using Pelvirel.Data.Builders;
using System.Text;
using System.Collections.Generic;

namespace Pelvirel.Data.Builders
{
    public static class Filter
    {

        /// <summary>
        /// Each value is wrapped in single quotes with embedded quotes doubled, optionally after
        /// trimming trailing spaces. Field name with O'Neil and x gives name in ('O''Neil', 'x').
        /// With trimEnd false, a null value becomes '', and an empty list gives name in ().
        /// </summary>
        public static string BuildInOperator(string field, IEnumerable<string> values, bool trimEnd = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(field);
            sb.Append(" in (");
            bool first = true;
            foreach (string value in values)
            {
                if (first) first = false; else sb.Append(", ");
                sb.Append("'");
                sb.Append((trimEnd ? value.TrimEnd() : value)?.Replace("'", "''"));
                sb.Append("'");
            }
            sb.Append(")");
            return sb.ToString();
        }

        public static string BuildInOperator(string field, IEnumerable<long> values)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(field);
            sb.Append(" in (");
            bool first = true;
            foreach (long value in values)
            {
                if (first) first = false; else sb.Append(", ");
                sb.Append(value);
            }
            sb.Append(")");
            return sb.ToString();
        }
    }
}
