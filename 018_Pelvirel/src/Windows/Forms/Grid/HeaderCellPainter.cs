/*
 * Paints grid header cells in four layers, in this order: a flat background, separator lines, an
 * optional sort caret with a filter mark, and the caption text. The state object is tested as
 * HeaderCellState for dragging and as HeaderState for hover, sort order and filtering. Its pens
 * come from the shared cache, except for the sort caret, which creates and deletes its own pen.
 */
using Pelvirel.Drawing;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid;

public class HeaderCellPainter : GridCellPainter
{
    public bool CanFilter { get; internal set; }

    public HeaderCellPainter() : base(SystemColors.Control, SystemColors.ControlLightLight)
    {
    }

    /// <summary>
    /// Blends one quarter of the ActiveCaption colour with three quarters of the back colour,
    /// channel by channel. For example, with a channel value of 153 on a white back colour, the
    /// result is (153 + 3 * 255) / 4 = 229.
    /// </summary>
    internal static Color GetHoverColor(Color backColor)
    {
        var highlightColor = SystemColors.ActiveCaption;
        return Color.FromArgb((highlightColor.R + 3 * backColor.R) / 4, (highlightColor.G + 3 * backColor.G) / 4, (highlightColor.B + 3 * backColor.B) / 4);
    }

    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        Rectangle rectangle = new Rectangle(leftTop, size);

        Win32.RECT rect;
        rect.Left = rectangle.Left;
        rect.Top = rectangle.Top + 1;
        rect.Right = rectangle.Right;
        rect.Bottom = rectangle.Bottom - 2;


        // The order of steps sets priority: a style HeaderColor replaces the white or dragging
        // grey, and hovering replaces both with a blend based on HeaderColor, or on white when no
        // HeaderColor is set.
        int color = (state is HeaderCellState && (HeaderCellState)state == HeaderCellState.Dragging
            ? Win32.Util.RGB(Color.FromArgb(240, 240, 240))
            : Win32.Util.RGB(Color.White));
        if (style.HeaderColor != Color.Empty)
        {
            color = Win32.Util.RGB(style.HeaderColor);
        }
        if (state is HeaderState && ((HeaderState)state).IsHovered)
        {
            color = Win32.Util.RGB(GetHoverColor(style.HeaderColor != Color.Empty ? style.HeaderColor : Color.White));
        }
        
        GraphicsEx.FillRectangle(hDC, color, leftTop.X, leftTop.Y, size.Width, size.Height);

        // When a HeaderColor is set, it is brightened here and then brightened by 20 again at the
        // SelectObject below; the default grey gets only that second brightening.
        Color linecolor = Color.FromArgb(240, 240, 240);
        if (style.HeaderColor != Color.Empty)
        {
            linecolor = style.HeaderColor;
            linecolor = linecolor.Brighten(20);
        }

        // With grid borders on, the top, bottom and right edges are drawn. With them off, only a
        // right separator is drawn, two pixels short of the top and bottom.
        if (Pelvirel.UILibrary.Global.GridBorders != Pelvirel.UILibrary.Global.BorderValues.Geen)
        {
            Win32.GDI.SelectObject(hDC, penCache.GetPen(Win32.Util.RGB(ColorEx.Brighten(linecolor, 20))));
            Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y, out Win32.POINT native_point);
            Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y);
            Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + size.Height - 1, out native_point);
            Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 1);
            Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1, leftTop.Y, out native_point);
            Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1, leftTop.Y + size.Height);
        }
        else
        {
            Win32.GDI.SelectObject(hDC, penCache.GetPen(Win32.Util.RGB(linecolor)));
            Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1, leftTop.Y + 2, out Win32.POINT native_point);
            Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1, leftTop.Y + (size.Height - 2));
        }

        if (state is HeaderState)
        {
            // The caret sits 15 pixels left of the right edge and 5 below the top. Ascending draws
            // a peak at (h+4, t+3) with both ends lower; descending draws a dip at (h+4, t+7).
            int h = leftTop.X + size.Width - 15;
            int t = leftTop.Y + 5;
            if (((HeaderState)state).SortOrder == HeaderState.SortOrders.Ascending)
            {
                // The old pen is selected back before deleting this one, so the DC never holds a
                // deleted pen.
                IntPtr hpen = Win32.GDI.CreatePen(Win32.PenStyles.PS_SOLID, 1, Pelvirel.Drawing.ColorEx.XPControlDark);
                IntPtr oldPen = Win32.GDI.SelectObject(hDC, hpen);
                Win32.POINT native_point;
                Win32.GDI.MoveToEx(hDC, h, t + 7, out native_point);
                Win32.GDI.LineTo(hDC, h + 4, t + 3);
                Win32.GDI.LineTo(hDC, h + 9, t + 8);
                Win32.GDI.SelectObject(hDC, oldPen);
                Win32.GDI.DeleteObject(hpen);
            }
            else if (((HeaderState)state).SortOrder == HeaderState.SortOrders.Descending)
            {

                IntPtr hpen = Win32.GDI.CreatePen(Win32.PenStyles.PS_SOLID, 1, Pelvirel.Drawing.ColorEx.XPControlDark);
                IntPtr oldPen = Win32.GDI.SelectObject(hDC, hpen);
                Win32.POINT native_point;
                Win32.GDI.MoveToEx(hDC, h, t + 3, out native_point);
                Win32.GDI.LineTo(hDC, h + 4, t + 7);
                Win32.GDI.LineTo(hDC, h + 9, t + 2);
                Win32.GDI.SelectObject(hDC, oldPen);
                Win32.GDI.DeleteObject(hpen);
            }
        }


        // The filter mark uses the same x offset as the sort caret. A filtered column shows a bold
        // "X", and any other column shows the filter image at 8 by 8.
        if (CanFilter)
        {
            int x = leftTop.X + size.Width - 15;
            int y = leftTop.Y + 2;
            if (state is HeaderState && ((HeaderState)state).IsFiltered)
            {

                using (Graphics g = Graphics.FromHdc(hDC))
                {
                    var f = this.FontFromGridFont(style.Font, FontStyle.Bold);
                    g.DrawString("X", f, Brushes.Black, x, y + 1);
                }
            }
            else
            {
                using (Graphics g = Graphics.FromHdc(hDC))
                {
                    g.DrawImage(Pelvirel.Resources.filter
                        , x, y + 4, 8, 8);
                }
            }
        }
        if (cellValue != null)
        {
            Win32.GDI.SetBkMode(hDC, (int)Win32.BackgroundMode.TRANSPARENT);
            Win32.GDI.SelectObject(hDC, style.Font.GetFont().Handle);
            rectangle.Inflate(-2, 0);
            
            // The grey is the default text colour; the style's fore colour replaces it only when
            // IsLightColor judges that colour light.
            var color1 = Color.FromArgb(107, 114, 128);
            if (Pelvirel.Controls.DarkMode.DarkModeColors.IsLightColor(style.ForeColor))
            {
                color1 = style.ForeColor;
            }
            Win32.GDI.SetTextColor(hDC, color1);

            Rectangle rect1 = new (rectangle.Location, rectangle.Size);
            rect1.X += 4;

            Win32.Util.ExtTextOutAuto(hDC, leftTop.X, leftTop.Y - 2, rect1, cellValue.ToString(), HorizontalAlignment.Left);
        }
    }
}
