using Pelvirel.Application.Views.Drawing;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// A mutable struct, so copies made by assignment or returned from properties change
    /// independently of the original.
    /// </summary>
    public struct LineStyle
    {
        /// <summary>
        /// Creates a line style with the specified width.
        /// and the color to black
        /// 
        /// </summary>
        /// <param name="width">The width of the line</param>

        public LineStyle(int width)
        {
            Width = width;
            // Colours are stored in the packed layout produced by ColorExtensions.ToRgb, with red
            // and blue swapped relative to Color.ToArgb.
            ColorRGB = ColorExtensions.ToRgb(Color.Black);
        }

        /// <summary>
        /// Creates a line style with the specified width and color.
        /// 
        /// </summary>
        /// <param name="width">The width of the line</param>
        /// <param name="lineColor">The color of the line</param>
        public LineStyle(int width, Color lineColor)
        {
            Width = width;
            ColorRGB = ColorExtensions.ToRgb(lineColor);
        }

        /// <summary>
        /// A line is valid when the width is greater then 
        /// zero
        /// </summary>
        public bool IsValid
        {
            get
            {
                return Width > 0;
            }
        }

        /// <summary>
        /// A width of -1 marks the style as not valid, so IsValid returns false for Empty.
        /// </summary>
        public static LineStyle Empty
        {
            get
            {
                return new LineStyle(-1, Color.Empty);
            }
        }

        /// <summary>
        /// Color of line
        /// </summary>
        public int ColorRGB;
        /// <summary>
        /// Getter and setter convert through the packed int, so alpha is not kept. A colour read
        /// back always has full alpha.
        /// </summary>
        public Color Color { 
            get
            {
                return ColorExtensions.ToColor(ColorRGB);
            }
            set
            {
                ColorRGB = ColorExtensions.ToRgb(value);
            }
            
        }

        /// <summary>
        /// Width of line
        /// </summary>
        public int Width;
    }
}
