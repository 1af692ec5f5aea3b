/*
 * Draws progress as a filled bar whose width is a percentage of the available width, outlined by a
 * black pen, with a text label on top. The value is either a string holding a percentage or a
 * ProgressBarValue that carries progress, bar colour and current and maximum counts. Any exception
 * raised while painting is caught and written to the debug log, and whatever was drawn so far
 * stays.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ProgressBarCellPainter : GridCellPainter, ICheckBoxMeasurer
    {
        #region Constructor
        public ProgressBarCellPainter() { }
        public ProgressBarCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);

            PaintBackground(hDC, leftTop, size, style, null);

            // Two scaled pixels of spacing inset the bar from the cell edges, plus the width of a
            // valid left border.
            int spaceToBorder = (int)(2 * scale);
            Win32.RECT rcText = new Win32.RECT(
                style.Borders.Left.IsValid ? style.Borders.Left.Width + spaceToBorder : spaceToBorder,
                spaceToBorder,
                size.Width - spaceToBorder * 2,
                size.Height - spaceToBorder * 2);
            rcText.Offset(leftTop);

            // The text colour is forced to black before drawing. barColor starts unset, so a
            // string value gets the light fallback bar colour.
            style.ForeColor = Color.Black;
            try
            {
                if (cellValue != null)
                {
                    // -1 means no colour chosen; only the ProgressBarValue branch replaces it.
                    int barColor = -1;

                    double value = 0;
                    ProgressBarValue? progressValue = null;
                    if (cellValue is string)
                    {
                        value = ((string)cellValue).ToDouble();
                    }
                    else
                    {
                        progressValue = (ProgressBarValue)cellValue;
                        value = progressValue.Value.Progress;
                        // NaN or infinite progress is drawn as 0 so the bar width stays finite.
                        if (double.IsNaN(value) || double.IsInfinity(value))
                        {
                            value = 0;
                        }

                        barColor = Win32.Util.RGB(progressValue.Value.BarColor);
                    }

                    // Negative values draw nothing beyond the background.
                    if (value >= 0)
                    {
                        int width = rcText.Right - rcText.Left;
                        // Values above 100 are clamped to the full width. Example: a width of 80
                        // at 50 gives 40; at 150 it gives 120, clamped to 80.
                        int barWidth = Math.Min(width, (int)(value / 100 * (width)));

                        // Without an explicit colour, exactly 100 selects light green and anything
                        // else light blue.
                        Win32.GDI.SelectObject(hDC, brushCache.GetBrush(barColor > -1 ? barColor : Win32.Util.RGB((value == 100) ? Color.LightGreen : Color.LightBlue)));


                        IntPtr hPen = Win32.GDI.CreatePen(Win32.GDI.PS.SOLID, 1, Win32.Util.RGB(Color.Black));
                        IntPtr hOldPen = Win32.GDI.SelectObject(hDC, hPen);


                        Win32.GDI.Rectangle(hDC,
                            rcText.Left,
                            rcText.Top,
                            rcText.Left + barWidth,
                            rcText.Bottom);

                        Win32.GDI.SelectObject(hDC, hOldPen);
                        Win32.GDI.DeleteObject(hPen);



                        Win32.GDI.SetTextColor(hDC, style.ForeColor);
                        Win32.GDI.SetBkMode(hDC, Win32.GDI.TRANSPARENT);
                        Win32.GDI.SelectObject(hDC, style.Font.GetFont().Handle);
                        // The label uses the whole cell inset by 3 and 1 pixels, not the bar area.
                        Win32.RECT textRect = new Win32.RECT(rect.X + 3, rect.Y + 1, rect.Width - 6, rect.Height - 2);
                        // A string value shows as a rounded percentage such as 50%. A
                        // ProgressBarValue shows its current and maximum values, such as 3 / 10.
                        var text = !progressValue.HasValue ? value.ToString("0") + "%" : progressValue.Value.CurrentValue + " / " + progressValue.Value.MaxValue;
                        Win32.User.DrawText(hDC, text, text.Length, ref textRect,
                            Win32.User.DT_HIDEPREFIX | Win32.User.DT_NOPREFIX | Win32.User.DT_VCENTER | Win32.User.DT_WORD_ELLIPSIS | Win32.User.DT_SINGLELINE);
                    }
                }
            }
            catch (Exception e)
            {
                Pelvirel.Diagnostics.Debug.WriteLine(this, e.ToString());
            }
        }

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
