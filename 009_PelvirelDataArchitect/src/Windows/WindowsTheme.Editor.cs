using Pelvirel.Controls.DarkMode;
using ScintillaNET;

namespace Pelvirel.Data.Architect.Windows
{
    internal static partial class WindowsTheme
    {
        /// <summary>
        /// In dark mode every style of <paramref name="editor"/> gets the dark background, and
        /// plain text the light foreground; the syntax colours stay.
        /// </summary>
        internal static void ResetEditorTheme(Scintilla editor)
        {
            if (!DarkModeThemeApplier.IsDarkModeEnabled)
                return;
            // Scintilla has 256 styles.
            for (int i = 0; i < 256; i++)
                editor.Styles[i].BackColor = DarkModeColors.Background;
            editor.Styles[Style.Default].ForeColor = DarkModeColors.TextPrimary;
        }
    }
}
