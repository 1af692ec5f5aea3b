using Pelvirel.Data.Postgres.Tracing;

namespace Pelvirel.Postgres
{
    /// <summary>
    /// Thin facade over database tracing. Toggle returns whatever Trace.Toggle reports.
    /// </summary>
    public static class PostgresTracing
    {
        public static void Enable()
        {
            Trace.Enable();
        }

        public static void Disable()
        {
            Trace.Disable();
        }

        public static bool Toggle()
        {
            return Trace.Toggle();
        }
    }
}
