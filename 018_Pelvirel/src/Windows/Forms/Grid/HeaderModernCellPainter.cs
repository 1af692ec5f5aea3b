/*
 * Paints a header cell with a raised look. A vertical gradient from white to the XP control colour
 * fills the cell. Light lines run along the top and left, dark lines along the bottom and right,
 * and a darker outer bottom line finishes the edge. The caption goes on last, centred vertically
 * with the style's alignment. This override draws no sort or filter marks.
 */
using Pelvirel.Drawing;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid;

public class HeaderModernCellPainter : HeaderCellPainter
{
    public HeaderModernCellPainter()
    {
    }

    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        Rectangle r = new Rectangle(leftTop, size);

        Win32.RECT rect;
        rect.Left = r.Left;
        rect.Top = r.Top + 1;
        rect.Right = r.Right;
        rect.Bottom = r.Bottom - 2;

        GraphicsEx.GradientFillRect(hDC, Win32.Util.RGB(Color.White), ColorEx.XPControl, leftTop.X, leftTop.Y, size.Width, size.Height, GraphicsEx.FillRectStyle.Vertical);

        // The left highlight and the right shadow lines leave out 3 pixels at the top and 4 at the
        // bottom, so they stop short of the corners.
        Win32.GDI.SelectObject(hDC, penCache.GetPen(Win32.Util.RGB(SystemColors.ControlLightLight)));
        Win32.Error.AssertNotEqual(Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y, out Win32.POINT native_point), 0);
        Win32.Error.AssertNotEqual(Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y), 0);
        Win32.Error.AssertNotEqual(Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + 3, out native_point), 0);
        Win32.Error.AssertNotEqual(Win32.GDI.LineTo(hDC, leftTop.X, leftTop.Y + (size.Height - 4)), 0);

        Win32.GDI.SelectObject(hDC, penCache.GetPen(Win32.Util.RGB(SystemColors.ControlDark)));
        Win32.Error.AssertNotEqual(Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + size.Height - 2, out native_point), 0);
        Win32.Error.AssertNotEqual(Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 2), 0);
        Win32.Error.AssertNotEqual(Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1, leftTop.Y + 3, out native_point), 0);
        Win32.Error.AssertNotEqual(Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1, leftTop.Y + (size.Height - 4)), 0);

        // This bottom line is one row below the ControlDark bottom line, so the bottom edge is two
        // shades deep.
        Win32.GDI.SelectObject(hDC, penCache.GetPen(Win32.Util.RGB(SystemColors.ControlDarkDark)));
        Win32.Error.AssertNotEqual(Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + size.Height - 1, out native_point), 0);
        Win32.Error.AssertNotEqual(Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 1), 0);
        if (cellValue != null)
        {
            Win32.GDI.SetBkMode(hDC, (int)Win32.BackgroundMode.TRANSPARENT);
            Win32.GDI.SelectObject(hDC, style.Font.GetFont().Handle);
            r.Inflate(-2, 0);
            // A fore colour of -1 maps to 0, which is black in COLORREF form.
            Win32.Error.AssertNoNul(Win32.GDI.SetTextColor(hDC, style.ForeColorRGB == -1 ? 0 : style.ForeColorRGB));

            Win32.Util.ExtTextOutVerticalCenter(hDC, leftTop.X, leftTop.Y - 2, r, cellValue.ToString(), style.TextAlignment);
        }
    }
}
