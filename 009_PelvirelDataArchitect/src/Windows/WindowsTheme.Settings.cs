using Pelvirel.Controls.DarkMode;

namespace Pelvirel.Data.Architect.Windows
{
    using Settings = Pelvirel.Data.Architect.Configuration.Settings;

    internal static partial class WindowsTheme
    {
        /// <summary>
        /// Takes the preference from the settings; forms and panels then follow it as they load.
        /// </summary>
        internal static void Initialize()
        {
            DarkModeThemeApplier.SetEnabledWithoutApplying(IsDark(Settings.Default.ThemePreference));
        }
    }
}
