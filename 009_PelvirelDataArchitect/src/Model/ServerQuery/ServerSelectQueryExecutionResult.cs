/*
 * Carries the outcome of one select query run: its result, any exception raised, and the elapsed
 * milliseconds.
 */
using System;

namespace Pelvirel.Data.Architect.Model.ServerQuery;

class ServerSelectQueryExecutionResult
{
    public ServerSelectQueryRunResult Result { get; set; }
    public Exception Error { get; set; }
    public long ElapsedMilliseconds { get; set; }
}
