/*
 * Static forwarders to Trace for enabling, disabling and toggling tracing. Toggle returns
 * Trace.Toggle's result.
 */
using Pelvirel.Data.Postgres.Tracing;

namespace Pelvirel.Postgres
{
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
