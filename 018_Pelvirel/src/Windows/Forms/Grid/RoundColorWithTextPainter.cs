/*
 * Draws a RoundColorWithTextValue as an optional small filled dot at the left, followed by
 * single-line text. When the dot is shown, the text moves right by the dot's width plus gap and is
 * drawn in the dot's colour. The style's text colour is restored afterwards. A null value leaves
 * only the background.
 */
using System;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public class RoundColorWithTextPainter : GridCellPainter, ICheckBoxMeasurer
    {
        #region Constructor
        public RoundColorWithTextPainter() { }
        public RoundColorWithTextPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        /// <summary>
        /// One brush shared by every instance; the dot is filled with this fixed colour in every
        /// case.
        /// </summary>
        private static SolidBrush StaticSolidBrush = new SolidBrush(Color.FromArgb(153, 6, 14));
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);

            PaintBackground(hDC, leftTop, size, style, null);

            int spaceToBorder = (int)(2 * scale);
            Win32.RECT rcText = new Win32.RECT(
                style.Borders.Left.IsValid ? style.Borders.Left.Width + spaceToBorder : spaceToBorder,
                spaceToBorder,
                size.Width - spaceToBorder * 2,
                size.Height - spaceToBorder * 2);
            rcText.Offset(leftTop);
            if (cellValue != null)
            {
                // The style's text colour is saved here because the dot branch overwrites it on
                // the passed style.
                int textColor = style.ForeColorRGB;

                RoundColorWithTextValue? value = null;

                value = (RoundColorWithTextValue)cellValue;
                var roundColor = Win32.Util.RGB(value.Value.Color);

                int roundXOffset = 0;
                if (value.Value.RoundVisible)
                {
                    int x = 4;
                    int roundSizeWidth = 7;

                    // The dot is drawn through GDI+ with antialiasing, and the Graphics that wraps
                    // the DC is disposed before the GDI text calls.
                    using (var graphics = Graphics.FromHdc(hDC))
                    {
                        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        // A 7-pixel circle placed 4 pixels right of the text area and vertically
                        // centred with a one-pixel upward nudge. Example: a text area 20 pixels
                        // high puts its top 6 pixels below rcText.Top.
                        graphics.FillEllipse(StaticSolidBrush,
                            new Rectangle(
                            rcText.Left + x, rcText.Top + (rcText.Bottom - rcText.Top) / 2 - roundSizeWidth / 2 - 1, roundSizeWidth, roundSizeWidth));
                    }
                    // Text then starts 11 pixels further right.
                    roundXOffset = roundSizeWidth + x;

                    // When the dot is shown, the text is drawn in the same colour as the dot; the
                    // style's own colour is restored after drawing.
                    style.ForeColorRGB = Win32.Util.RGB(Color.FromArgb(153, 6, 14));
                }


                Win32.GDI.SetTextColor(hDC, style.ForeColor);
                Win32.GDI.SetBkMode(hDC, Win32.GDI.TRANSPARENT);
                Win32.GDI.SelectObject(hDC, style.Font.GetFont().Handle);
                int padding = 6;
                // The text starts 6 pixels in plus the dot offset, has 1 pixel of inset top and
                // bottom, and ends at the cell's right edge.
                Win32.RECT textRect = new Win32.RECT(rect.X + padding + roundXOffset, rect.Y + 1, rect.Width - padding - roundXOffset, rect.Height - 2);
                var text = value.Value.Text;
                Win32.User.DrawText(hDC, text, text.Length, ref textRect,
                    Win32.User.DT_NOPREFIX | Win32.User.DT_VCENTER | Win32.User.DT_END_ELLIPSIS | Win32.User.DT_SINGLELINE);
                style.ForeColorRGB = textColor;
            }
        }

        /// <summary>
        /// A fixed 13-pixel square centred in the cell, offset by leftTop.
        /// </summary>
        public Rectangle GetCheckBoxBoundary(Point leftTop, Size size)
        {
            var rc = new Rectangle(
                size.Width / 2 - 7,
                size.Height / 2 - 6, 13, 13);
            rc.Offset(leftTop);
            return rc;
        }
        #endregion
    }
}
