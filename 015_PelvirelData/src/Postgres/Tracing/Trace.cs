using System.Diagnostics;
using Npgsql;

namespace Pelvirel.Data.Postgres.Tracing;

/// <summary>
/// Times the commands sent to PostgreSQL: Start before a command, End after it. When Enabled,
/// every command with its duration goes to System.Diagnostics.Trace.
/// </summary>
internal static class Trace
{
    [ThreadStatic]
    private static Stopwatch stopwatch;

    [ThreadStatic]
    private static string commandText;

    public static bool Enabled { get; set; }

    public static void Start(NpgsqlCommand cmd)
    {
        if (!Enabled)
        {
            return;
        }

        commandText = cmd?.CommandText;
        (stopwatch ??= new Stopwatch()).Restart();
    }

    public static void End()
    {
        if (!Enabled || stopwatch == null)
        {
            return;
        }

        stopwatch.Stop();
        System.Diagnostics.Trace.WriteLine($"[pg {stopwatch.ElapsedMilliseconds} ms] {commandText}");
    }
}
