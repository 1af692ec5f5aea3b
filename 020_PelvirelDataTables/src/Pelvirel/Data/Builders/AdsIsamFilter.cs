/*
 * Builds ISAM filter expressions for the Ads backend by spelling out an IN test as equalities
 * joined with or. Values are written exactly as given, without quoting, so callers pass literals
 * already in filter syntax.
 */
using Pelvirel.Data.Builders;
using System.Collections.Generic;
using System.Text;

namespace Pelvirel.Data.Builders
{
    internal class AdsIsamFilter : IsamFilterBuilder
    {
        /// <summary>
        /// Example: field ID with values 1 and 2 gives ID = 1 or ID = 2; no values give an empty
        /// filter.
        /// </summary>
        public override IsamFilter BuildInOperator(string field, IEnumerable<string> values)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;
            foreach (string value in values)
            {
                if (first) first = false; else sb.Append(" or ");
                sb.Append(field);
                sb.Append(" = ");
                sb.Append(value);
            }
            return new IsamFilter(sb.ToString());
        }

        public override IsamFilter BuildInOperator(IEnumerable<string> fields, IEnumerable<IEnumerable<string>> values)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;
            foreach (IEnumerable<string> group in values)
            {
                if (first) first = false; else sb.Append(" or ");
                sb.Append("(");
                // Values pair with fields by position, so a group needs at least as many values as
                // there are fields. Example: fields A, B and groups (1, 2), (3, 4) give (A = 1 and
                // B = 2) or (A = 3 and B = 4).
                IEnumerator<string> enumerator = group.GetEnumerator();
                enumerator.MoveNext();

                bool firstField = true;
                foreach (string field in fields)
                {
                    if (firstField) firstField = false; else sb.Append(" and ");
                    sb.Append(field);
                    sb.Append(" = ");
                    sb.Append(enumerator.Current);
                    enumerator.MoveNext();
                }

                sb.Append(")");
            }
            return new IsamFilter(sb.ToString());
        }

    }
}
