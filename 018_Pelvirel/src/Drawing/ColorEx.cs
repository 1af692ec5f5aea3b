/*
 * Shifts the red, green and blue channels of a color up or down and clamps each channel, in
 * overloads for Color values and for ints that hold red in bits 16–23 and blue in the low byte.
 * Integer amounts add the same step to every channel. Float amounts move each channel by a
 * fraction of its distance to white or to black. The static fields hold system colors for drawing
 * code to use.
 */
using System;
using System.Drawing;

namespace Pelvirel.Drawing
{
	public class ColorEx
	{
        /// <summary>
        /// Colors whose GetBrightness is 0.5 or more get the amount negated, so light colors darken
        /// and dark ones lighten: white with add 20 becomes (235,235,235). The alpha is dropped,
        /// because FromArgb with three values gives an opaque color.
        /// </summary>
        public static Color Brighten(Color clr, int add)
        {
            int col = clr.ToArgb();

            if (clr.GetBrightness() >= 0.5f)
                add = -add;

            int r = (col & 0xFF0000) >> 16;
            int g = (col & 0x00FF00) >> 8;
            int b = (col & 0x0000FF);

            if (add >= 0)
                return Color.FromArgb(
                    Math.Min(255, r + add),
                    Math.Min(255, g + add),
                    Math.Min(255, b + add)
                );
            else
                return Color.FromArgb(
                    Math.Max(0, r + add),
                    Math.Max(0, g + add),
                    Math.Max(0, b + add)
                );
        }

        /// <summary>
        /// Unlike Brighten, this applies add with its own sign, however light the color is.
        /// </summary>
        public static Color BrightenForReal(Color clr, int add)
        {
            int col = clr.ToArgb();

            int r = (col & 0xFF0000) >> 16;
            int g = (col & 0x00FF00) >> 8;
            int b = (col & 0x0000FF);

            if (add >= 0)
                return Color.FromArgb(
                    Math.Min(255, r + add),
                    Math.Min(255, g + add),
                    Math.Min(255, b + add)
                );
            else
                return Color.FromArgb(
                    Math.Max(0, r + add),
                    Math.Max(0, g + add),
                    Math.Max(0, b + add)
                );
        }

        /// <summary>
        /// Only the upper limit of 255 is applied to each channel: 0x10F0FF with add 0x20 gives red
        /// 0x30 and caps green and blue, so the result is 0x30FFFF.
        /// </summary>
        public static int Brighten(int rgb, int add)
        {
            int r = (rgb & 0xFF0000) >> 16;
            int g = (rgb & 0x00FF00) >> 8;
            int b = (rgb & 0x0000FF);

            return (Math.Min(255, r + add) << 16) + (Math.Min(255, g + add) << 8) + Math.Min(255, b + add);
        }

        /// <summary>
        /// A positive add raises each channel by that share of its gap to 255. A negative add
        /// lowers it by that share of its own value: red 100 with 0.2 becomes 131, and with -0.25
        /// it becomes 75.
        /// </summary>
        public static int Brighten(int rgb, float add)
        {
            int r = (rgb & 0xFF0000) >> 16;
            int g = (rgb & 0x00FF00) >> 8;
            int b = (rgb & 0x0000FF);
            if (add >= 0)
                return (Math.Min(255, r + (int)Math.Round((float)((255 - r) * add), 0)) << 16) +
                  (Math.Min(255, g + (int)Math.Round((float)((255 - g) * add), 0)) << 8) +
                  Math.Min(255, b + (int)Math.Round((float)((255 - b) * add), 0));
            else
                return (Math.Max(0, r + (int)Math.Round((r * add), 0)) << 16) +
                  (Math.Max(0, g + (int)Math.Round((g * add), 0)) << 8) +
                  Math.Max(0, b + (int)Math.Round((b * add), 0));
        }

        public static Color Brighten(Color clr, float add)
        {
            int col = clr.ToArgb();

            int r = (col & 0xFF0000) >> 16;
            int g = (col & 0x00FF00) >> 8;
            int b = (col & 0x0000FF);
            if (add >= 0)
                return Color.FromArgb(
                    Math.Min(255, r + (int)Math.Round((float)((255 - r) * add), 0)),
                    Math.Min(255, g + (int)Math.Round((float)((255 - g) * add), 0)),
                    Math.Min(255, b + (int)Math.Round((float)((255 - b) * add), 0))
                );
            else
                return Color.FromArgb(
                    Math.Max(0, r + (int)Math.Round((r * add), 0)),
                    Math.Max(0, g + (int)Math.Round((g * add), 0)),
                    Math.Max(0, b + (int)Math.Round((b * add), 0))
                );
        }

        /// <summary>
        /// These are read from SystemColors once, when the class is first initialized, so later
        /// changes to system colors are not reflected.
        /// </summary>
        public static int PelvirelGreen = Win32.Util.RGB(SystemColors.ControlDark);
        public static Color FlGreen = SystemColors.ControlDark;

        public static int PelvirelBlue = Win32.Util.RGB(SystemColors.Highlight);
        public static Color FlBlue = SystemColors.Highlight;

        public static int XPControlLight = Win32.Util.RGB(SystemColors.ControlLight);
        public static int XPControlLightLigth = Win32.Util.RGB(SystemColors.ControlLightLight);
        public static int XPControl = Win32.Util.RGB(SystemColors.Control);
        public static int XPControlDark = Win32.Util.RGB(SystemColors.ControlDark);
        public static int XPControlDarkDark = Win32.Util.RGB(SystemColors.ControlDarkDark);
        public static int XPActiveCaption = Win32.Util.RGB(SystemColors.ActiveCaption);
        public static int XPInactiveCaption = Win32.Util.RGB(SystemColors.InactiveCaption);
	}
}
