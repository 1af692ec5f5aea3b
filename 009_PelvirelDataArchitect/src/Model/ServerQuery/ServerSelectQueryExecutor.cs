using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Pelvirel.Data.Architect.Model.ServerQuery
{
    /// <summary>
    /// An awaitable helper around <see cref="ServerSelectQueryRunner"/>. The runner
    /// does the I/O on a background thread and calls back into the host through
    /// <see cref="ServerSelectQueryRequest"/>; the executor owns the background
    /// task and reports back how long the whole run took.
    ///
    /// Cancellation is requested through the request's
    /// <see cref="ServerSelectQueryRequest.IsCancellationRequested"/> predicate
    /// (the host owns the cancellation state, not this helper).
    /// </summary>
    internal class ServerSelectQueryExecutor
    {
        private readonly ServerSelectQueryRequest request;

        public ServerSelectQueryExecutor(ServerSelectQueryRequest request)
        {
            this.request = request;
        }

        /// <summary>
        /// Kicks off the run on the thread pool and awaits it without blocking
        /// the calling (UI) thread. The returned result carries back the
        /// outcome (or the exception) and the elapsed time.
        /// </summary>
        public async Task<ServerSelectQueryExecutionResult> ExecuteAsync()
        {
            // The stopwatch starts before the task is queued, so the elapsed time includes
            // thread-pool scheduling as well as every database in the run.
            var sw = Stopwatch.StartNew();
            ServerSelectQueryRunResult runResult = null;
            Exception error = null;

            // The exception is captured inside the lambda and not rethrown, so ExecuteAsync
            // completes normally and the caller inspects Error. Exactly one of Result or Error is
            // set.
            await Task.Run(() =>
            {
                try
                {
                    // A fresh runner per call; the runner keeps no state between runs, only the
                    // shared request.
                    runResult = new ServerSelectQueryRunner(request).Execute();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });

            sw.Stop();
            return new ServerSelectQueryExecutionResult
            {
                Result = runResult,
                Error = error,
                ElapsedMilliseconds = sw.ElapsedMilliseconds
            };
        }
    }

    /// <summary>
    /// Everything one run needs: the databases to query, the SQL to run, how
    /// the parameter values get applied, and the callbacks the runner uses to
    /// report back to the host.
    /// </summary>
    internal class ServerSelectQueryRequest
    {
        /// <summary>
        /// Databases are queried in list order; an empty list yields a run result with no entries.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<Model.Database> Databases { get; set; }
        public string QueryText { get; set; }
        public bool IsPostgresDialect { get; set; }
        public Pelvirel.Data.Queries.ParameterValues ParameterValues { get; set; }
        /// <summary>
        /// Invoked only when ParameterValues is non-null, so it must be set whenever
        /// ParameterValues is.
        /// </summary>
        public Action<Pelvirel.IDbQuery, Pelvirel.Data.Queries.ParameterValues> SetParameterValues { get; set; }
        public Action<string> AppendMessage { get; set; }
        /// <summary>
        /// Receives a 1-based position and the total, for example 2 and 5 for the second of five
        /// databases.
        /// </summary>
        public Action<int, int, Model.Database> DatabaseStarted { get; set; }
        public Action<Pelvirel.IDbQuery> CurrentQueryChanged { get; set; }
        /// <summary>
        /// Required: the runner calls it without a null check, before each database and before
        /// materializing rows.
        /// </summary>
        public Func<bool> IsCancellationRequested { get; set; }
    }
}
