using System.IO.Pipes;
using System.Reflection;

namespace System.Windows.Forms
{
    /// <summary>
    /// The DPI modes of Application.SetHighDpiMode; .NET Framework has no such type, as it takes
    /// the mode from the application manifest.
    /// </summary>
    public enum HighDpiMode
    {
        DpiUnaware = 0,
        SystemAware = 1,
        PerMonitor = 2,
        PerMonitorV2 = 3,
        DpiUnawareGdiScaled = 4,
    }
}

namespace Pelvirel.Data.Architect
{
    /// <summary>
    /// The newer framework APIs the program calls, supplied on net48 as extension members so that
    /// the calling lines stay as written.
    /// </summary>
    internal static class Net48Extensions
    {
        extension(System.Windows.Forms.Application)
        {
            /// <summary>
            /// On .NET Framework the DPI mode comes from the manifest; the call changes nothing and
            /// says so by returning false.
            /// </summary>
            public static bool SetHighDpiMode(HighDpiMode highDpiMode) => false;

            /// <summary>
            /// Makes <paramref name="font"/> the default font of every control created afterwards.
            /// </summary>
            public static void SetDefaultFont(Font font)
            {
                // .NET Framework keeps it in Control.defaultFont, Mono in Control.default_font.
                foreach (var name in new[] { "defaultFont", "default_font" })
                {
                    var field = typeof(Control).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
                    if (field != null && field.FieldType == typeof(Font))
                    {
                        field.SetValue(null, font);
                        return;
                    }
                }
            }
        }

        extension(PipeOptions)
        {
            /// <summary>
            /// net48 has no CurrentUserOnly option; a pipe there is reachable as the default
            /// access rules allow.
            /// </summary>
            public static PipeOptions CurrentUserOnly => PipeOptions.None;
        }

        extension(string text)
        {
            public string[] Split(char separator, StringSplitOptions options) => text.Split(new[] { separator }, options);
        }
    }
}
