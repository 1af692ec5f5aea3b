namespace Pelvirel.Drawing
{
    /// <summary>Colour changes in hue, saturation and brightness terms.</summary>
    public static class RGBHSL
    {
        /// <summary>
        /// Multiplies the brightness of a colour by factor (1 keeps it, 2 doubles it), keeping hue and
        /// saturation; the brightness stays within 0..1.
        /// </summary>
        public static Color ModifyBrightness(Color color, double factor)
        {
            double h = color.GetHue() / 360.0;
            double s = color.GetSaturation();
            double l = Math.Max(0, Math.Min(1, color.GetBrightness() * factor));
            return FromHsl(color.A, h, s, l);
        }

        private static Color FromHsl(int alpha, double h, double s, double l)
        {
            if (s == 0)
            {
                int v = (int)Math.Round(l * 255);
                return Color.FromArgb(alpha, v, v, v);
            }
            double q = l < 0.5 ? l * (1 + s) : l + s - l * s;
            double p = 2 * l - q;
            return Color.FromArgb(alpha, Channel(p, q, h + 1.0 / 3), Channel(p, q, h), Channel(p, q, h - 1.0 / 3));
        }

        private static int Channel(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            double c = t < 1.0 / 6 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2.0 / 3 ? p + (q - p) * (2.0 / 3 - t) * 6 : p;
            return (int)Math.Round(Math.Max(0, Math.Min(1, c)) * 255);
        }
    }
}
