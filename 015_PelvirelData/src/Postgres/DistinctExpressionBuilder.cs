/*
 * Builds a Postgres "distinct on (…)" clause from the seek fields. Each non-constant field adds
 * its expression in lower case, and a null SeekFields returns null instead of a clause.
 */
using System.Collections.Generic;
using System.Text;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres;

internal class DistinctExpressionBuilder
{
    public IEnumerable<IndexField> SeekFields { get; set; }

    public string Build()
    {
        string distinctExpression = null;
        if (SeekFields != null)
        {
            StringBuilder sbDistinctExpr = new StringBuilder();
            sbDistinctExpr.Append("distinct on (");
            // This flag is set to true after the first field is written and means "a field was
            // already written", so a comma goes before every field except the first. Fields A,
            // constant B and C give "distinct on (a, c)". If there are no non-constant fields, the
            // result is "distinct on ()".
            bool firstField = false;
            foreach (IndexField f in SeekFields)
            {
                if (!f.IsConstant)
                {
                    if (firstField)
                        sbDistinctExpr.Append(", ");
                    firstField = true;
                    sbDistinctExpr.Append(f.GetExpressionPostgres().ToLowerInvariant());
                }
            }
            sbDistinctExpr.Append(")");
            distinctExpression = sbDistinctExpr.ToString();
        }

        return distinctExpression;
    }

}
