/*
 * Describes cell borders. LineStyle holds a width and a colour stored as a Win32 RGB integer, and
 * BorderStyle holds a default line plus four side lines. A width of zero or less marks a line as
 * unset. The setter-only properties on BorderStyle assign one LineStyle to several sides at once.
 */
using System;
using Win32RGB = System.Int32;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    //-----------------------------------------------------------------------------
    // LineStyle represents the border line of a Cell with its width and color
    public struct LineStyle
    {
        /// <summary>
        /// The colour is stored as an int produced by Win32.Util.RGB. The Color property converts
        /// it on every get and set.
        /// </summary>
        public Win32RGB ColorRGB;
        public int Width;

        public LineStyle(int width)
        {
            this.Width = width;
            // The width-only constructor draws the line in black.
            this.ColorRGB = Win32.Util.RGB(Color.Black);
        }
        public LineStyle(int width, Color lineColor)
        {
            this.Width = width;
            ColorRGB = Win32.Util.RGB(lineColor);
        }
        public bool IsValid
        {
            // Only a positive width counts, so Empty with width -1 is never valid.
            get { return Width > 0; }
        }

        public static LineStyle Empty
        {
            get { return new LineStyle(-1, Color.Empty); }
        }

        public Color Color
        {
            get { return Win32.Util.Color(ColorRGB); }
            set { ColorRGB = Win32.Util.RGB(value); }
        }
    }


    //-----------------------------------------------------------------------------
    // BorderStyle represents the Border around a block of Cells, of different widths
    public struct BorderStyle
    {
        public LineStyle Default;
        public LineStyle Left;
        public LineStyle Top;
        public LineStyle Right;
        public LineStyle Bottom;

        public BorderStyle(int width, Color lineColor)
        {
            // Only Default gets the given width and colour. All four sides start as Empty, and
            // IsValid reports false for them.
            this.Default = new LineStyle(width, lineColor);
            this.Left = LineStyle.Empty;
            this.Right = LineStyle.Empty;
            this.Top = LineStyle.Empty;
            this.Bottom = LineStyle.Empty;
        }

        /// <summary>
        /// These properties can only be set and have no getter. Each one copies its value into the
        /// sides it names.
        /// </summary>
        public LineStyle All
        {
            set
            {
                this.Left = value;
                this.Right = value;
                this.Top = value;
                this.Bottom = value;
            }
        }

        public LineStyle TopBottom
        {
            set
            {
                this.Top = value;
                this.Bottom = value;
            }
        }

        public LineStyle LeftRight
        {
            set
            {
                this.Left = value;
                this.Right = value;
            }
        }

        public LineStyle RightBottom
        {
            set
            {
                this.Bottom = value;
                this.Right = value;
            }
        }

        public LineStyle RightTop
        {
            set
            {
                this.Top = value;
                this.Right = value;
            }
        }

        public LineStyle LeftBottom
        {
            set
            {
                this.Left = value;
                this.Bottom = value;
            }
        }

        public LineStyle LeftTop
        {
            set
            {
                this.Left = value;
                this.Top = value;
            }
        }

        public Color RightBottomColor
        {
            set
            {
                // Right and Bottom each get a width-1 line in the given colour.
                this.Right = new LineStyle(1, value);
                this.Bottom = new LineStyle(1, value);

                // Default is cleared to Empty, so after this only the right and bottom lines carry
                // a valid width.
                this.Default = LineStyle.Empty;
            }
        }
    }
}
