/*
 * Paints a themed check box with the same flow as CheckBoxCellPainter. The shared dark-mode path
 * runs first, and the GDI fallback uses rounded corners. A checked cell is drawn as a box filled
 * with an accent colour, with a tick in a contrasting colour on top. A null value in a three-state
 * style gets the same CornflowerBlue marker.
 */
using System;
using System.Drawing;
using Pelvirel.Diagnostics;
using ValraTro;
using Win32;

namespace Pelvirel.Windows.Forms.Grid
{
    public class CheckBoxThemeCellPainter : GridCellPainter, ICheckBoxMeasurer
    {
        #region Constructors

        public CheckBoxThemeCellPainter()
        {
        }

        public CheckBoxThemeCellPainter(
            Color backgroundColor, Color lineColor) :
            base(backgroundColor, lineColor)
        {
        }

        #endregion

        #region Methods

        public override void Paint(nint hDC, Point leftTop, Size size,
            StyleInfo style, object state, object cellValue)
        {
            Rectangle cellRectangle = new Rectangle(leftTop, size);
            RECT aRECT = new RECT(leftTop.X, leftTop.Y, size.Width, size.Height);
            PaintBackground(hDC, leftTop, size, style, null);

            if (CheckBoxCellPainter.PaintDarkCheckBox(hDC, leftTop, size, style, cellValue))
            {
                return;
            }

            RECT checkRECT = new RECT(size.Width / 2 - 7, size.Height / 2 - 6, 13, 13);
            checkRECT.Offset(leftTop);

            // Default of geselecteerd.
            if (state == null || (CheckBoxCellState) state == CheckBoxCellState.Default)
            {
                FColor border = new FColor(style.ForeColor);
                border.AddColor(Color.White, 3);
                IntPtr hPen1 = GDI.CreatePen(PenStyles.SOLID, 1, Util.RGB(border.Color));
                IntPtr hOldPen = GDI.SelectObject(hDC, hPen1);
                // The Default state fills with style.BackColor, so the box blends with the cell;
                // the other state keeps a white fill and a full-strength ForeColor border.
                GDI.SelectObject(hDC, brushCache.GetBrush(Util.RGB(style.BackColor)));
                // RoundRect with a 2 by 2 corner ellipse gives the box slightly rounded corners.
                GDI.RoundRect(hDC, checkRECT.Left, checkRECT.Top, checkRECT.Right, checkRECT.Bottom, 2, 2);
                GDI.SelectObject(hDC, hOldPen);
                GDI.DeleteObject(hPen1);
            }
            // Alleen border.
            else
            {
                IntPtr hPen = GDI.CreatePen(PenStyles.SOLID, 1, Util.RGB(style.ForeColor));
                IntPtr hOldPen = GDI.SelectObject(hDC, hPen);
                GDI.SelectObject(hDC, brushCache.GetBrush(Util.RGB(Color.White)));
                GDI.RoundRect(hDC, checkRECT.Left, checkRECT.Top, checkRECT.Right, checkRECT.Bottom, 2, 2);
                GDI.SelectObject(hDC, hOldPen);
                GDI.DeleteObject(hPen);
            }

            try
            {
                // As in CheckBoxCellPainter, a non-bool value throws here and is only logged by
                // the catch.
                if (cellValue != null && (bool) cellValue)
                {
                    Color color;
                    int colorWhite = Color.White.ToArgb();
                    int foreColorARGB = style.ForeColor.ToArgb();
                    int blackColor = Color.Black.ToArgb();
                    // When ForeColor is pure white or pure black,
                    // GlobalSettings.NavigatorKnopKleur2 fills the box instead; any other
                    // ForeColor is used as the fill itself.
                    if (colorWhite == foreColorARGB || foreColorARGB == blackColor)
                    {
                        color = GlobalSettings.NavigatorKnopKleur2;
                    }
                    else
                    {
                        color = style.ForeColor;
                    }

                    IntPtr hPen1 = GDI.CreatePen(PenStyles.SOLID, 1, Util.RGB(color));
                    IntPtr hOldPen = GDI.SelectObject(hDC, hPen1);
                    GDI.SelectObject(hDC, brushCache.GetBrush(Util.RGB(color)));
                    // This redraws the whole box solid in the chosen colour, replacing the border
                    // drawn above.
                    GDI.RoundRect(hDC, checkRECT.Left, checkRECT.Top, checkRECT.Right, checkRECT.Bottom, 2, 2);
                    GDI.SelectObject(hDC, hOldPen);
                    GDI.DeleteObject(hPen1);
                    
                    LOGBRUSH logBrush;
                    int colorWhite1 = -1;
                    int foreColorARGB1 = style.ForeColor.ToArgb();

                    // The tick is White when ForeColor is white (ARGB -1), otherwise BackColor; a
                    // black ForeColor thus gives a NavigatorKnopKleur2 box with a BackColor tick.
                    Color checkColor = (colorWhite1 == foreColorARGB1) ? Color.White : style.BackColor;
                    logBrush.lbColor = Util.RGB(checkColor);
                    logBrush.lbHatch = 0;
                    logBrush.lbStyle = 0;
                    IntPtr hPen = GDI.ExtCreatePen((int)(PenOptions.PS_GEOMETRIC | PenOptions.PS_ENDCAP_FLAT | PenOptions.PS_JOIN_MITER), 2,
                        ref logBrush, 0, null);
                    GDI.SelectObject(hDC, hPen);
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
        /// Reports the whole cell as the check box area, as CheckBoxCellPainter does.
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
