/*
 * Paints a check box cell. It draws the base background first, then asks the shared static
 * PaintDarkCheckBox to draw a GDI+ glyph and stops if that returns true. Otherwise it draws a GDI
 * box with a tick for true, or a small marker for null when the style has three states. Each pen
 * it creates is selected out again before it is deleted, while brushes come from brushCache and
 * are left to that cache.
 */
using System;
using System.Drawing;
using Pelvirel.Controls.DarkMode;
using Pelvirel.Diagnostics;
using ValraTro;
using Win32;

namespace Pelvirel.Windows.Forms.Grid
{
    public class CheckBoxCellPainter : GridCellPainter, ICheckBoxMeasurer
    {
        #region Constructors

        public CheckBoxCellPainter()
        {
        }

        public CheckBoxCellPainter(Color backgroundColor, Color lineColor) :
            base(backgroundColor, lineColor)
        {
        }

        #endregion

        #region Methods

        public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            Rectangle cellRectangle = new Rectangle(leftTop, size);
            RECT aRECT = new RECT(leftTop.X, leftTop.Y, size.Width, size.Height);
            PaintBackground(hDC, leftTop, size, style, null);

            if (PaintDarkCheckBox(hDC, leftTop, size, style, cellValue))
            {
                return;
            }

            // The box origin is half the cell size minus 7 across and minus 6 down, moved by
            // leftTop; a 40 by 20 cell at (100, 50) puts it at (113, 54).
            RECT checkRECT = new RECT(size.Width / 2 - 7, size.Height / 2 - 6, 13, 13);
            checkRECT.Offset(leftTop);

            // Default of geselecteerd.
            if (state == null || (CheckBoxCellState) state == CheckBoxCellState.Default)
            {
                FColor border = new FColor(style.ForeColor);
                border.AddColor(Color.White, 3);
                IntPtr hPen1 = GDI.CreatePen(PenStyles.SOLID, 1, Util.RGB(border.Color));
                IntPtr hOldPen = GDI.SelectObject(hDC, hPen1);
                GDI.SelectObject(hDC, brushCache.GetBrush(Util.RGB(Color.White)));
                GDI.Rectangle(hDC, checkRECT.Left, checkRECT.Top, checkRECT.Right, checkRECT.Bottom);
                // The previous pen goes back into the device context before DeleteObject, since
                // GDI will not free a pen that is still selected; the cached white brush stays
                // selected and is not deleted.
                GDI.SelectObject(hDC, hOldPen);
                GDI.DeleteObject(hPen1);
            }
            // Alleen border.
            else
            {
                IntPtr hPen = GDI.CreatePen(PenStyles.SOLID, 1, Util.RGB(style.ForeColor));
                IntPtr hOldPen = GDI.SelectObject(hDC, hPen);
                GDI.SelectObject(hDC, brushCache.GetBrush(Util.RGB(Color.White)));
                GDI.Rectangle(hDC, checkRECT.Left, checkRECT.Top, checkRECT.Right, checkRECT.Bottom);
                GDI.SelectObject(hDC, hOldPen);
                GDI.DeleteObject(hPen);
            }

            try
            {
                // A non-null value that is not a bool makes this cast throw; the catch only writes
                // the exception to Debug, so the cell keeps its empty box.
                if (cellValue != null && (bool) cellValue)
                {
                    LOGBRUSH logBrush;

                    int colorWhite = -1;
                    int foreColorARGB = style.ForeColor.ToArgb();
                    // colorWhite holds -1 to compare with the fore colour's ARGB; on a match the
                    // tick is Black, otherwise ForeColor.
                    Color checkColor = (colorWhite == foreColorARGB) ? Color.Black : style.ForeColor;
                    logBrush.lbColor = Util.RGB(checkColor);
                    logBrush.lbHatch = 0;
                    logBrush.lbStyle = 0;
                    IntPtr hPen = GDI.ExtCreatePen((int)(PenOptions.PS_GEOMETRIC | PenOptions.PS_ENDCAP_FLAT | PenOptions.PS_JOIN_MITER), 2,
                        ref logBrush, 0, null);
                    IntPtr hOldPen = GDI.SelectObject(hDC, hPen);
                    // The tick runs from (3, 6) down to (5, 8) and up to (9, 4) inside the box,
                    // using a 2-wide geometric pen with flat ends and a mitred joint.
                    GDI.Polyline(hDC, new POINT[] { new POINT(checkRECT.Left + 3, checkRECT.Top + 6), new POINT(checkRECT.Left + 5, checkRECT.Top + 8), new POINT(checkRECT.Left + 9, checkRECT.Top + 4) }, 3);
                    GDI.SelectObject(hDC, hOldPen);
                    GDI.DeleteObject(hPen);
                }
                else if (cellValue == null && style.CheckBoxHas3States)
                {
                    LOGBRUSH logBrush;
                    logBrush.lbColor = Util.RGB(Color.CornflowerBlue);
                    logBrush.lbHatch = 0;
                    logBrush.lbStyle = 0;
                    IntPtr hPen = GDI.ExtCreatePen((int)(PenOptions.PS_GEOMETRIC | PenOptions.PS_ENDCAP_FLAT | PenOptions.PS_JOIN_MITER), 4,
                        ref logBrush, 0, null);
                    IntPtr hOldPen = GDI.SelectObject(hDC, hPen);
                    GDI.Rectangle(hDC, checkRECT.Left + 5, checkRECT.Top + 5, checkRECT.Left + 9, checkRECT.Top + 9);
                    GDI.SelectObject(hDC, hOldPen);
                    GDI.DeleteObject(hPen);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(this, ex.ToString());
            }
        }

        /// <summary>
        /// Returns false without drawing when dark mode is off or the style has FixedColor, so the
        /// caller falls back to GDI. Otherwise it draws the whole glyph with GDI+ on the same
        /// device context, clipped to the cell, and returns true.
        /// </summary>
        internal static bool PaintDarkCheckBox(nint hDC, Point leftTop, Size size, StyleInfo style, object cellValue)
        {
            if (!DarkModeThemeApplier.IsDarkModeEnabled || style.FixedColor)
            {
                return false;
            }

            using Graphics graphics = Graphics.FromHdc(hDC);
            graphics.SetClip(new Rectangle(leftTop, size));

            Rectangle box = new Rectangle(leftTop.X + size.Width / 2 - 7, leftTop.Y + size.Height / 2 - 6, 12, 12);
            using SolidBrush fill = new SolidBrush(DarkModeColors.SurfaceInput);
            using Pen border = new Pen(DarkModeColors.TextSecondary);
            using Pen mark = new Pen(DarkModeColors.TextPrimary, 2f);

            graphics.FillRectangle(fill, box);
            graphics.DrawRectangle(border, box);

            // The type test means a non-bool value gets an empty box here instead of throwing.
            if (cellValue is bool && (bool)cellValue)
            {
                graphics.DrawLines(mark, new[]
                {
                    new Point(box.Left + 3, box.Top + 6),
                    new Point(box.Left + 5, box.Top + 8),
                    new Point(box.Left + 9, box.Top + 4),
                });
            }
            else if (cellValue == null && style.CheckBoxHas3States)
            {
                // The dark indeterminate state is a horizontal line through the middle, from
                // offset 3 to 9 at height 6.
                graphics.DrawLine(mark, box.Left + 3, box.Top + 6, box.Left + 9, box.Top + 6);
            }

            return true;
        }

        /// <summary>
        /// Returns the whole cell rather than the glyph box; a cell at (100, 50) of 40 by 20 gives
        /// (100, 50, 40, 20).
        /// </summary>
        public Rectangle GetCheckBoxBoundary(Point leftTop, Size size)
        {
            Rectangle cellRectangle = new Rectangle(0, 0, size.Width, size.Height);
            cellRectangle.Offset(leftTop);
            return cellRectangle;
        }

        #endregion
    }
}
