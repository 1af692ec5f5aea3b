using System.Drawing;

namespace Pelvirel.Controls.DarkMode
{
    /// <summary>
    /// A control that themes itself: DarkModeThemeApplier hands it the mode instead of recolouring
    /// it.
    /// </summary>
    public interface IDarkModeAware
    {
        void ApplyDarkMode(bool darkMode);
    }

    /// <summary>
    /// A calendar that marks some dates as warnings; the dark painter fills those in the warning
    /// colour.
    /// </summary>
    public interface IDarkModeCalendarMarks
    {
        bool IsWarningDate(DateTime date);
    }

    /// <summary>
    /// The dark palette and the colour arithmetic the dark mode rests on: lightness by relative
    /// luminance, contrast by the WCAG ratio, colourfulness as the spread of the channels.
    /// </summary>
    public static class DarkModeColors
    {
        public static readonly Color Background = Color.FromArgb(30, 30, 30);
        public static readonly Color Surface = Color.FromArgb(45, 45, 48);
        public static readonly Color SurfaceInput = Color.FromArgb(51, 51, 55);
        public static readonly Color Border = Color.FromArgb(70, 70, 74);
        public static readonly Color SelectionBackground = Color.FromArgb(38, 79, 120);
        public static readonly Color Accent = Color.FromArgb(0, 122, 204);
        public static readonly Color TextPrimary = Color.FromArgb(241, 241, 241);
        public static readonly Color TextSecondary = Color.FromArgb(170, 170, 170);
        public static readonly Color DisabledText = Color.FromArgb(120, 120, 120);

        /// <summary>
        /// Relative luminance (0 black .. 1 white) of the sRGB colour.
        /// </summary>
        public static double GetLuminance(Color color)
        {
            static double Channel(byte c)
            {
                double v = c / 255.0;
                return v <= 0.03928 ? v / 12.92 : Math.Pow((v + 0.055) / 1.055, 2.4);
            }
            return 0.2126 * Channel(color.R) + 0.7152 * Channel(color.G) + 0.0722 * Channel(color.B);
        }

        /// <summary>
        /// Whether black text reads better on the colour than white text.
        /// </summary>
        public static bool IsLightColor(Color color) => GetContrastRatio(color, Color.Black) > GetContrastRatio(color, Color.White);

        /// <summary>
        /// The contrast ratio of two colours, 1 (same) to 21 (black on white).
        /// </summary>
        public static double GetContrastRatio(Color a, Color b)
        {
            double la = GetLuminance(a), lb = GetLuminance(b);
            return (Math.Max(la, lb) + 0.05) / (Math.Min(la, lb) + 0.05);
        }

        /// <summary>
        /// The spread of the channels (max minus min): 0 for greys, up to 255.
        /// </summary>
        public static int GetChroma(Color color) =>
            Math.Max(color.R, Math.Max(color.G, color.B)) - Math.Min(color.R, Math.Min(color.G, color.B));

        /// <summary>
        /// Primary text or black, whichever reads best on the background.
        /// </summary>
        public static Color GetContrastingText(Color background) =>
            GetContrastRatio(TextPrimary, background) >= GetContrastRatio(Color.Black, background) ? TextPrimary : Color.Black;

        /// <summary>
        /// The colour itself when it reaches minRatio against the background, else the colour
        /// blended toward primary text until it does (primary text at the end).
        /// </summary>
        public static Color GetReadableForeground(Color color, Color background, double minRatio)
        {
            if (GetContrastRatio(color, background) >= minRatio)
                return color;
            for (int step = 1; step <= 10; step++)
            {
                Color candidate = Blend(color, TextPrimary, step / 10.0);
                if (GetContrastRatio(candidate, background) >= minRatio)
                    return candidate;
            }
            return TextPrimary;
        }

        /// <summary>
        /// A dark fill of the same hue as a (light) status colour, for a control's background.
        /// </summary>
        public static Color GetSemanticDarkFill(Color color) => Blend(Scale(color, 0.45), Background, 0.35);

        /// <summary>
        /// A dark background of the same hue as a (light) status colour, for grid cells.
        /// </summary>
        public static Color GetSemanticDarkBackground(Color color) => Blend(Scale(color, 0.35), Background, 0.45);

        private static Color Scale(Color color, double factor) =>
            Color.FromArgb(color.A, (int)Math.Round(color.R * factor), (int)Math.Round(color.G * factor), (int)Math.Round(color.B * factor));

        private static Color Blend(Color from, Color to, double ratio) =>
            Color.FromArgb(from.A,
                (int)Math.Round(from.R + (to.R - from.R) * ratio),
                (int)Math.Round(from.G + (to.G - from.G) * ratio),
                (int)Math.Round(from.B + (to.B - from.B) * ratio));
    }
}
