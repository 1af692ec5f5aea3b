/*
 * Shifts a color's red, green and blue channels by a fixed amount, making light colors darker and
 * dark colors lighter.
 */
using System;
using System.Drawing;

namespace Pelvirel.Drawing
{
    public static class ColorFunctions
    {
        public static Color Brighten(this Color clr, Int32 add)
        {
            int ARGB = clr.ToArgb();
            if (clr.GetBrightness() >= 0.5f)
                add = -add;
            int
                r = (ARGB & 0xff0000) >> 16,
                g = (ARGB & 0x00ff00) >> 8,
                b = ARGB & 0x0000ff;

            // Channels are clamped to 0..255 and the result has full alpha: (200, 100, 50) has
            // brightness 0.49, so adding 30 gives (230, 130, 80), while white with 30 becomes
            // (225, 225, 225).
            return add < 0 ?
                Color.FromArgb(Math.Max(0, r + add), Math.Max(0, g + add), Math.Max(0, b + add))
                : Color.FromArgb(Math.Min(255, r + add), Math.Min(255, g + add), Math.Min(255, b + add));
        }
    }
}
