using Pelvirel.Data.Postgres.Tracing;

namespace Pelvirel.Postgres
{
    /// <summary>
    /// Thin facade over database tracing. Toggle flips Trace.Enabled and returns the new state.
    /// </summary>
    public static class PostgresTracing
    {
        public static void Enable()
        {
            Trace.Enabled = true;
        }

        public static void Disable()
        {
            Trace.Enabled = false;
        }

        public static bool Toggle()
        {
            return Trace.Enabled = !Trace.Enabled;
        }
    }
}
