/*
 * Draws a list of PieValue entries as one horizontal bar split into coloured segments. Each
 * segment's width is proportional to its entry's Value, and the number is centred inside it.
 * Segments are filled with cached brushes through a null pen, so they have no outline.
 * GetCheckBoxBoundary returns a fixed 13-pixel square centred in the cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public class PieCellPainter : GridCellPainter, ICheckBoxMeasurer
    {
        #region Constructor
        public PieCellPainter() { }
        public PieCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);

            PaintBackground(hDC, leftTop, size, style, null);

            // With zero spacing the bar area is the whole cell, shifted right only by the width of
            // a valid left border.
            int spaceToBorder = (int)(0 * scale);
            Win32.RECT rcText = new Win32.RECT(
                style.Borders.Left.IsValid ? style.Borders.Left.Width + spaceToBorder : spaceToBorder,
                spaceToBorder,
                size.Width - spaceToBorder * 2,
                size.Height - spaceToBorder * 2);
            rcText.Offset(leftTop);

            // Text is black unless dark mode picks a colour for each segment. The change is made
            // on the passed style object itself.
            style.ForeColor = Color.Black;

            if (cellValue != null)
            {
                var cellValueList = (List<PieValue>)cellValue;

                int width = rcText.Right - rcText.Left;
                double sum = cellValueList.Sum(a => a.Value);

                // Only this pen is created here, and it is deleted after the loop; the brushes
                // belong to brushCache.
                IntPtr hPen = Win32.GDI.CreatePen(Win32.GDI.PS.NULL, 1, Win32.COLORREF.Black);
                IntPtr hOldPen = Win32.GDI.SelectObject(hDC, hPen);

                double tempLeft = rcText.Left;
                for (int i = 0; i < cellValueList.Count; i++)
                {
                    var val = cellValueList[i];
                    var hbr = brushCache.GetBrush(Win32.Util.RGB(val.Color));
                    Win32.GDI.SelectObject(hDC, hbr);
                    double realWidth = val.Value / sum * width;
                    // Each segment extends one pixel past its share so truncated doubles leave no
                    // gap, and the last one ends exactly at rcText.Right. Example: values 1 and 3
                    // over 100 pixels give widths 25 and 75; the first spans 0 to 26, the second
                    // 25 to the right edge.
                    Win32.GDI.Rectangle(hDC,
                        (int)tempLeft,
                        rcText.Top,
                        i == cellValueList.Count - 1 ? rcText.Right : (int)(tempLeft + realWidth + 1),
                        rcText.Bottom);

                    // For dark mode: choose legible text color based on bar luminance
                    if (Pelvirel.Controls.DarkMode.DarkModeThemeApplier.IsDarkModeEnabled)
                    {
                        style.ForeColor = Pelvirel.Controls.DarkMode.DarkModeColors.GetContrastingText(val.Color);
                    }

                    Win32.GDI.SetTextColor(hDC, style.ForeColor);
                    Win32.GDI.SetBkMode(hDC, Win32.GDI.TRANSPARENT);
                    Win32.GDI.SelectObject(hDC, style.Font.GetFont().Handle);
                    // The label rectangle covers only this segment, so each number sits in its own
                    // band and gets an ellipsis when it is too long.
                    Win32.RECT textRect = new Win32.RECT((int)tempLeft, rcText.Top, (int)realWidth + 1, rcText.Bottom - rcText.Top);
                    var text = val.Value.ToString();
                    Win32.User.DrawText(hDC, text, text.Length, ref textRect,
                        Win32.User.DT_CENTER | Win32.User.DT_NOPREFIX | Win32.User.DT_VCENTER | Win32.User.DT_END_ELLIPSIS | Win32.User.DT_SINGLELINE);

                    tempLeft += realWidth;
                }

                Win32.GDI.SelectObject(hDC, hOldPen);
                Win32.GDI.DeleteObject(hPen);
            }
        }

        /// <summary>
        /// Example: a 40x20 cell puts the 13x13 box at 13,4 inside the cell, then offsets it by
        /// leftTop.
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
