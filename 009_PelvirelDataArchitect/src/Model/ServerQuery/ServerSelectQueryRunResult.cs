/*
 * Totals over per-database results, recomputed from the Results list on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Data.Architect.Model.ServerQuery
{
    internal class ServerSelectQueryRunResult
    {
        public int SuccessCount => Results.Count(r => r.Success);
        public int FailureCount => Results.Count(r => !r.Success);
        /// <summary>
        /// Failed results are left out, so only successful databases add to the row total.
        /// </summary>
        public int RowCount => Results.Where(r => r.Success).Sum(r => r.RowCount);

        public List<ServerSelectQueryResult> Results { get; } = new List<ServerSelectQueryResult>();
    }
}
