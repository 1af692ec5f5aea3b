using Pelvirel.Data.Common;
using System.Collections.Generic;

namespace Pelvirel.Data.Architect.Model.ServerQuery
{
    /// <summary>
    /// The materialized outcome of one SELECT against one database.
    /// The rows are held as plain object[] snapshots, so they do not refer to
    /// the query or table objects that produced them.
    /// </summary>
    internal class ServerSelectQueryResult
    {
        public Model.Database Database { get; set; }
        public List<AdsField> Fields { get; set; }
        public List<object[]> Rows { get; set; }
        /// <summary>
        /// Zero when cancellation was seen before materializing, even if the table had rows.
        /// </summary>
        public int RowCount { get; set; }
        /// <summary>
        /// Null means success; any non-null message, even an empty one, marks the result as failed.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// True when the SELECT ran cleanly (regardless of whether it returned
        /// any rows).
        /// </summary>
        public bool Success => ErrorMessage == null;
    }
}
