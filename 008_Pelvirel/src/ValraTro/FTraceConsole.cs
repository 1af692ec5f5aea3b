using System;

namespace ValraTro
{
    /// <summary>
    /// Static helper that sends each trace message both to the framework and to the console.
    /// </summary>
    public class FTraceConsole
    {
        /// <summary>
        /// Logs a tracing message, with the given category name, to the
        /// Pelvirel tracing framework and to the console.
        /// </summary>
        public static void WriteLine(string message, string category)
        {
            // Log the message to Pelvirel tracing framework.
            Pelvirel.Framework.Core.Legacy.Diagnostics.FTrace.WriteLine(message, category);

            // Log this tracing message to the .NET console
            string msg = "";
            // A null or empty category adds no prefix, so the console line is the bare message.
            if (!string.IsNullOrEmpty(category))
            {
                // ToUpper uses the current culture, so "info" with message "done" prints
                // "INFO:done".
                msg = category.ToUpper() + ":";
            }
            msg += message;
            Console.WriteLine(msg);
        }

    }
}
