/*
 * Produces a PostgreSQL CREATE INDEX statement from settable properties, which are filled in by
 * hand or copied from a B-tree or full-text index description by the two constructors. Build reads
 * the properties only when it is called, so they can be adjusted after construction. The index
 * name is derived from the optional prefix, the table name and the index name, all lowercased.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders
{
    public class PostgresDbCreateIndexQueryBuilder : PostgresDbDDLQueryBuilder
    {
        public string TableName { get; set; }
        public string IndexName { get; set; }
        public string? SchemaName { get; set; }
        public string Expression { get; set; }
        public string? ConditionExpression { get; set; }
        public string? Method { get; set; }
        public bool Concurrently { get; set; }
        public bool Unique { get; set; }
        public string? IndexNamePrefix { get; set; }

        /// <summary>
        /// TableName, IndexName and Expression stay null here and must be set before Build, because
        /// Build calls ToLowerInvariant on both names.
        /// </summary>
        public PostgresDbCreateIndexQueryBuilder()
        {
        }

        public PostgresDbCreateIndexQueryBuilder(IndexBTree index, bool concurrently)
        {
            TableName = index.Table.Name;
            IndexName = index.Name;
            SchemaName = index.Table.Schema?.Name;
            Expression = index.GetExpressionPostgres();
            ConditionExpression = index.GetConditionExpressionPostgres();
            Concurrently = concurrently;
            Unique = index.Unique;
        }

        /// <summary>
        /// Full-text indexes always use the GIN method and are never unique, whatever the source
        /// index says.
        /// </summary>
        public PostgresDbCreateIndexQueryBuilder(IndexFTS index, bool concurrently)
        {
            TableName = index.Table.Name;
            IndexName = index.Name;
            SchemaName = index.Table.Schema?.Name;
            Expression = index.GetExpressionPostgres();
            ConditionExpression = index.GetConditionExpressionPostgres();
            Method = "GIN";
            Concurrently = concurrently;
            Unique = false;
        }

        public string Build()
        {
            string conc = Concurrently ? " CONCURRENTLY" : "";
            // Example: prefix "ix", table "Orders" and index "ByDate" give the index name
            // ix_orders_bydate; with no prefix the result is orders_bydate.
            string prefix = string.IsNullOrEmpty(IndexNamePrefix) ? "" : IndexNamePrefix + "_";
            string unique = Unique ? " UNIQUE" : "";
            // Only the table is schema-qualified, never the index name; a null SchemaName leaves
            // the table unqualified.
            cm.Append($"CREATE{unique} INDEX{conc} {prefix}{TableName.ToLowerInvariant()}_{IndexName.ToLowerInvariant()} ON {(SchemaName != null ? SchemaName.ToLowerInvariant() + "." : "")}{TableName.ToLowerInvariant()}");
            if (!string.IsNullOrEmpty(Method))
            {
                cm.Append($" USING {Method}");
            }
            cm.AppendLine();
            cm.Append("(");
            cm.Append(Expression);
            cm.AppendLine(")");
            // A non-empty condition turns the statement into a partial index restricted to the
            // rows it matches.
            if (!string.IsNullOrEmpty(ConditionExpression))
            {
                cm.AppendLine($"WHERE {ConditionExpression};");
            }
            return cm.ToString();
        }
    }
}
