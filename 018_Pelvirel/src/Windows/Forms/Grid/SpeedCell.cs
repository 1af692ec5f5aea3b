/*
 * Cell painters built on GridSpeedCellPainter. Its background pass fills only cells whose colour
 * differs from the default, then draws each border as stacked one-pixel GDI lines, so every
 * painter here gets its borders along with its background. The checkbox painter draws a 13-pixel
 * box and check mark unless the dark-mode helper has already drawn it. The combo box and date
 * picker painters draw clipped text aligned left or right, and the combo box adds a small dropdown
 * triangle on the current cell. The header painter draws a raised header face with its text
 * centred vertically.
 */
using System;
using System.Drawing;
using Pelvirel.Windows.Forms.Grid;
using System.Drawing.Drawing2D;
using Pelvirel.Application.Views.GridControl.Styles;

namespace Pelvirel.Windows.Forms.Grid
{
    public class CheckBoxSpeedCellPainter : GridSpeedCellPainter, ICheckBoxMeasurer
    {
        #region Constructor
        public CheckBoxSpeedCellPainter() { }
        public CheckBoxSpeedCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);

            base.PaintBackground(hDC, leftTop, size, style, null);

            // The dark-mode helper returns true when it has drawn the checkbox itself, and then
            // the drawing below is skipped.
            if (CheckBoxCellPainter.PaintDarkCheckBox(hDC, leftTop, size, style, cellValue))
            {
                return;
            }

            // The box is 13x13 and centred in the cell, matching GetCheckBoxBoundary. Example: a
            // 40x20 cell puts it at 13,4 before the cell offset.
            Win32.RECT rcCheckBox = new Win32.RECT(
                size.Width / 2 - 7,
                size.Height / 2 - 6, 13, 13);
            rcCheckBox.Offset(leftTop);

            // A null or Default state gets a light gray frame; any other state gets a black frame.
            // Both use the cached white brush and delete only the pen created in their own branch.
            if (state == null || (CheckBoxCellState)state == CheckBoxCellState.Default)
            {
                IntPtr hPen = Win32.GDI.CreatePen(Win32.GDI.PS.SOLID, 1, Win32.Util.RGB(Color.LightGray));
                IntPtr hOldPen = Win32.GDI.SelectObject(hDC, hPen);
                Win32.GDI.SelectObject(hDC, brushCache.GetBrush(Win32.COLORREF.White));

                Win32.GDI.Rectangle(hDC, rcCheckBox.Left, rcCheckBox.Top, rcCheckBox.Right, rcCheckBox.Bottom);

                Win32.GDI.SelectObject(hDC, hOldPen);
                Win32.GDI.DeleteObject(hPen);
            }
            else
            {
                IntPtr hPen = Win32.GDI.CreatePen(Win32.GDI.PS.SOLID, 1, Win32.Util.RGB(Color.Black));
                IntPtr hOldPen = Win32.GDI.SelectObject(hDC, hPen);
                Win32.GDI.SelectObject(hDC, brushCache.GetBrush(Win32.COLORREF.White));

                Win32.GDI.Rectangle(hDC, rcCheckBox.Left, rcCheckBox.Top, rcCheckBox.Right, rcCheckBox.Bottom);

                Win32.GDI.SelectObject(hDC, hOldPen);
                Win32.GDI.DeleteObject(hPen);
            }

            // The value is unboxed as bool, so null throws NullReferenceException and any other
            // type throws InvalidCastException.
            if ((bool)cellValue)
            {
                Win32.LOGBRUSH logBrush = new Win32.LOGBRUSH();
                logBrush.lbColor = Win32.Util.RGB(Color.Black);
                logBrush.lbHatch = 0;
                logBrush.lbStyle = 0;
                // A 2-pixel geometric pen with flat ends and mitred joins draws the check as two
                // strokes, from 3,6 down to 5,8 and then up to 9,4, relative to the box.
                IntPtr hPen = Win32.GDI.ExtCreatePen(Win32.GDI.PS.GEOMETRIC | Win32.GDI.PS.SOLID | Win32.GDI.PS.ENDCAP_FLAT | Win32.GDI.PS.JOIN_MITER,
                   2,
                   ref logBrush,
                   0,
                   null);
                IntPtr hOldPen = Win32.GDI.SelectObject(hDC, hPen);
                Win32.GDI.Polyline(hDC, new Win32.POINT[]{
                    new Win32.POINT(rcCheckBox.Left+3, rcCheckBox.Top+6),
                    new Win32.POINT(rcCheckBox.Left+5, rcCheckBox.Top+8),
                    new Win32.POINT(rcCheckBox.Left+9, rcCheckBox.Top+4)}, 3);
                Win32.GDI.SelectObject(hDC, hOldPen);
                Win32.GDI.DeleteObject(hPen);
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



    /// <summary>
    /// Paints combo box cells as aligned, clipped text plus a dropdown arrow shown only on the
    /// current cell.
    /// </summary>
    public class ComboBoxSpeedCellPainter : GridSpeedCellPainter
    {
        #region Constructor
        public ComboBoxSpeedCellPainter() { }
        public ComboBoxSpeedCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);

            PaintBackground(hDC, leftTop, size, style, null);

            if (cellValue != null)
            {
                // A ForeColorRGB of 0 leaves the DC's current text colour. Otherwise the style
                // colour is set here and reset to black after drawing.
                if (style.ForeColorRGB != 0) Win32.GDI.SetTextColor(hDC, style.ForeColor);
                Win32.RECT rcText = new Win32.RECT(rect.X + 3, rect.Y + 1, rect.Width - 6, rect.Height - 2);
                // Only left alignment maps to TA_LEFT; any other alignment, centre included, is
                // right-aligned at rcText.Right.
                Win32.GDI.SetTextAlign(hDC, (style.TextAlignment == HorizontalAlignment.Left) ?
                    Win32.GDI.TA_LEFT : Win32.GDI.TA_RIGHT);

                var startXPoint = ((style.TextAlignment == HorizontalAlignment.Left ? rcText.Left : rcText.Right));

                //https://learn.microsoft.com/en-us/windows/win32/gdi/the-drawing-area

                var text = cellValue.ToString();
                // ETO_CLIPPED keeps the text inside rcText, which is the cell inset by 3 and 1
                // pixels. The text is placed from the top edge of that area.
                Win32.GDI.ExtTextOut(
                    hDC, startXPoint, rcText.Top, Win32.GDI.ExtTextOutFlags.ETO_CLIPPED,
                    ref rcText, text, text.Length, 0);

                if (style.ForeColorRGB != 0) Win32.GDI.SetTextColor(hDC, Win32.COLORREF.Black);
            }

            // The arrow sits on the side opposite the text.
            if (CellStateProvider.IsCurrentCell(Cell))
            {
                // Points of a closed triangle relative to the moved viewport origin: 10 pixels
                // wide, 5 deep, pointing down.
                Win32.POINT[] pts = new Win32.POINT[4]{
                    new Win32.POINT(0, 0),
                    new Win32.POINT(10, 0),
                    new Win32.POINT(5, 5),
                    new Win32.POINT(0, 0)};
                Win32.POINT oldOrigin = new Win32.POINT();
                // Example: a cell at 0,0 of 100x24 with left-aligned text puts the origin at
                // 84,10, so the triangle spans x 84 to 94 and y 10 to 15. The old origin is put
                // back after drawing.
                Win32.GDI.SetViewportOrgEx(hDC,
                    (style.TextAlignment == HorizontalAlignment.Left ? leftTop.X + size.Width - 6 - 10 : leftTop.X + 6),
                    leftTop.Y + (size.Height - 4) / 2, ref oldOrigin);

                // The pen and brush come from the caches and are not deleted here.
                Win32.GDI.SelectObject(hDC, penCache.GetPen(Win32.COLORREF.Black));
                Win32.GDI.SelectObject(hDC, brushCache.GetBrush(Win32.COLORREF.Black));
                Win32.GDI.Polygon(hDC, pts, 4);
                Win32.GDI.SetViewportOrgEx(hDC, oldOrigin.x, oldOrigin.y, ref oldOrigin);
            }
        }

        #endregion
    }
    /// <summary>
    /// Paints date picker cells with the same clipped, aligned text as the combo box painter,
    /// without the arrow.
    /// </summary>
    public class DatePickerSpeedCellPainter : GridSpeedCellPainter
    {

        #region Constructor
        public DatePickerSpeedCellPainter() { }
        public DatePickerSpeedCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT(leftTop, size);

            PaintBackground(hDC, leftTop, size, style, null);

            if (cellValue != null)
            {
                if (style.ForeColorRGB != 0) Win32.GDI.SetTextColor(hDC, style.ForeColor);
                Win32.RECT rcText = new Win32.RECT(rect.X + 3, rect.Y + 1, rect.Width - 6, rect.Height - 2);
                Win32.GDI.SetTextAlign(hDC, (style.TextAlignment == HorizontalAlignment.Left) ?
                    Win32.GDI.TA_LEFT : Win32.GDI.TA_RIGHT);

                var startXPoint = ((style.TextAlignment == HorizontalAlignment.Left ? rcText.Left : rcText.Right));

                var text = cellValue.ToString();
                Win32.GDI.ExtTextOut(
                    hDC, startXPoint, rcText.Top, Win32.GDI.ExtTextOutFlags.ETO_CLIPPED,
                    ref rcText, text, text.Length, 0);
                if (style.ForeColorRGB != 0) Win32.GDI.SetTextColor(hDC, Win32.COLORREF.Black);
            }
        }
        #endregion

    }

    /// <summary>
    /// Overrides the background and border passes. Subclasses that call PaintBackground get their
    /// borders drawn with it.
    /// </summary>
    public abstract class GridSpeedCellPainter : GridCellPainter
    {
        #region Constructor
        public GridSpeedCellPainter() { }
        public GridSpeedCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        /// <summary>
        /// Paint the background style of cell
        /// </summary>
        /// <param name="leftTop">cell's left top position</param>
        /// <param name="size">cell size</param>
        /// <param name="state">cell draw state(selected, been active, etc)</param>
        protected override void PaintBackground(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state)
        {
            Win32.RECT rc = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);

            // A back colour equal to defaultBackColor is not filled, so the DC's existing pixels
            // show through.
            if (style.BackColorRGB != defaultBackColor)
            {
                IntPtr hbrush = brushCache.GetBrush(style.BackColorRGB);
                Win32.User.FillRect(hDC, ref rc, hbrush);
            }

            // Borders are drawn inside the background pass, so Paint methods here do not call
            // PaintBorders again.
            PaintBorders(hDC, leftTop, size, style, state);
        }

        protected override void PaintBorders(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state)
        {
            Win32.POINT pt;
            if (style.Borders.Top.IsValid)
            {
                // Each side uses a cached pen for a non-default colour, or the shared border pen
                // for the default one.
                Win32.GDI.SelectObject(hDC, (style.Borders.Top.ColorRGB != defaultLineColor ?
                    penCache.GetPen(style.Borders.Top.ColorRGB) : hpenBorder));
                // A border of width n is n one-pixel lines stacked inward from the edge. Example:
                // a top width of 2 draws rows leftTop.Y and leftTop.Y + 1.
                for (int i = 0; i < style.Borders.Top.Width; i++)
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + i, out pt);
                    Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + i);
                }
            }
            if (style.Borders.Left.IsValid)
            {
                Win32.GDI.SelectObject(hDC, (style.Borders.Left.ColorRGB != defaultLineColor ?
                    penCache.GetPen(style.Borders.Left.ColorRGB) : hpenBorder));
                // A left width of -1 draws a single line one pixel outside the cell on the left,
                // from one pixel above the cell down to one pixel above its bottom edge.
                if (style.Borders.Left.Width == -1)
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X - 1, leftTop.Y - 1, out pt);
                    Win32.GDI.LineTo(hDC, leftTop.X - 1, leftTop.Y + size.Height - 1);
                }
                else
                {
                    for (int i = 0; i < style.Borders.Left.Width; i++)
                    {
                        Win32.GDI.MoveToEx(hDC, leftTop.X + i, leftTop.Y, out pt);
                        Win32.GDI.LineTo(hDC, leftTop.X + i, leftTop.Y + size.Height);
                    }
                }
            }
            if (style.Borders.Right.IsValid)
            {
                Win32.GDI.SelectObject(hDC, (style.Borders.Right.ColorRGB != defaultLineColor ?
                   penCache.GetPen(style.Borders.Right.ColorRGB) : hpenBorder));
                // Right and bottom lines start at the last pixel inside the cell (Width - 1 or
                // Height - 1) and step inward.
                for (int i = 0; i < style.Borders.Right.Width; i++)
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1 - i, leftTop.Y, out pt);
                    Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1 - i, leftTop.Y + size.Height);
                }
            }
            if (style.Borders.Bottom.IsValid)
            {
                Win32.GDI.SelectObject(hDC, (style.Borders.Bottom.ColorRGB != defaultLineColor ?
                   penCache.GetPen(style.Borders.Bottom.ColorRGB) : hpenBorder));
                for (int i = 0; i < style.Borders.Bottom.Width; i++)
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + size.Height - 1 - i, out pt);
                    Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 1 - i);
                }
            }
        }
        #endregion
    }

    public class HeaderSpeedCellPainter : GridSpeedCellPainter
    {
        #region Constructor
        /// <summary>
        /// Fixes the base colours to the system control colour and its light highlight.
        /// </summary>
        public HeaderSpeedCellPainter() : base(SystemColors.Control, SystemColors.ControlLightLight) { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            Rectangle rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT();
            rc.Left = rect.Left;
            rc.Top = rect.Top + 1;
            rc.Right = rect.Right;
            rc.Bottom = rect.Bottom - 2;
            // The header face is filled with a fixed control colour whatever the style's back
            // colour is.
            Pelvirel.Drawing.GraphicsEx.FillRectangle(hDC, Pelvirel.Drawing.ColorEx.XPControl, leftTop.X, leftTop.Y, size.Width, size.Height);

            Win32.POINT oldPs;
            // Three edge lines give a raised look. A light line on the left and a dark line on the
            // right are both inset 3 pixels from the top and 4 from the bottom, and a darker
            // full-width line runs along the last row.
            Win32.GDI.SelectObject(hDC, penCache.GetPen((Win32.Util.RGB(SystemColors.ControlLightLight))));
            Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + 3, out oldPs);
            Win32.GDI.LineTo(hDC, leftTop.X, leftTop.Y + size.Height - 4);

            Win32.GDI.SelectObject(hDC, penCache.GetPen((Win32.Util.RGB(SystemColors.ControlDark))));
            Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1, leftTop.Y + 3, out oldPs);
            Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1, leftTop.Y + size.Height - 4);

            Win32.GDI.SelectObject(hDC, penCache.GetPen((Win32.Util.RGB(SystemColors.ControlDarkDark))));
            Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + size.Height - 1, out oldPs);
            Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 1);

            if (cellValue != null)
            {
                // The text area loses 2 pixels on each side and moves up and left by one before
                // vertical centring.
                rect.Inflate(-2, 0);
                rect.Offset(-1, -1);
                Win32.GDI.SetTextColor(hDC, style.ForeColor);
                Win32.Util.ExtTextOutVerticalCenter(hDC, leftTop.X, leftTop.Y - 2, rect, cellValue.ToString(), style.TextAlignment);
            }

        }
        #endregion
    }
}
