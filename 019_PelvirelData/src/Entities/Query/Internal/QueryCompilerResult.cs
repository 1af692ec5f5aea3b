/*
 * Holds what compiling one query produces: the SQL text, optional cleanup SQL, the select
 * statement, the row reader and the paging limit and offset.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Entities.Metadata;
namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class QueryCompilerResult
    {
        public string Sql { get; set; }

        public string CleanUpSql { get; set; }

        public SelectStatement Select { get; set; }

        public ObjectReader Reader { get; set; }

        public int Limit { get; set; }

        public int Offset { get; set; }

        public bool HasCleanupSql()
        {
            // A null or empty string both mean there is no cleanup SQL.
            return !string.IsNullOrEmpty(CleanUpSql);
        }
    }
}
