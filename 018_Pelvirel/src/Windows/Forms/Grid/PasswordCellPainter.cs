/*
 * Paints a password cell as masked text on the usual background and borders. It sets the text
 * colour, transparent background mode and font on the DC, then draws a single line, vertically
 * centred, with the style's horizontal alignment. A null value gets background and borders only.
 */
using System;
using System.Drawing;
using Pelvirel.Application.Views.GridControl.Styles;
using Win32;

namespace Pelvirel.Windows.Forms.Grid;

public class PasswordCellPainter : GridCellPainter
{
    public PasswordCellPainter()
    {
    }

    public PasswordCellPainter(Color backgroundColor, Color lineColor) : base(backgroundColor, lineColor)
    {
    }

    protected void PaintText(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        Rectangle r = new Rectangle(leftTop, size);

        if (cellValue != null)
        {
            if (style.ForeColorRGB == -1)
            {
                Error.AssertNotEqual(GDI.SetTextColor(hDC, 0), uint.MaxValue);
            }
            else
            {
                Error.AssertNotEqual(GDI.SetTextColor(hDC, style.ForeColorRGB), uint.MaxValue);
            }
            Error.AssertNoNul(GDI.SetBkMode(hDC, (int)BackgroundMode.TRANSPARENT));
            Error.AssertNoNul(GDI.SelectObject(hDC, style.Font.GetFont().Handle));
            RECT rect = new RECT(r.X + 3, r.Y + 1, r.Width - 6, r.Height - 2);

            // The mask is always four asterisks, whatever the password's length; an empty or
            // whitespace-only value shows nothing, so a blank field still looks empty.
            string value = cellValue.ToString().Trim() == "" ? "" : "****";

            // Left maps to DT_LEFT and Center to DT_CENTER; any other alignment, Right included,
            // maps to DT_RIGHT. DT_NOPREFIX stops an ampersand from being drawn as an underline.
            Error.AssertNoNul(User.DrawTextW(hDC, value, value.Length, ref rect,
                (uint)(DrawTextFormat.DT_NOPREFIX | DrawTextFormat.DT_SINGLELINE |
                DrawTextFormat.DT_VCENTER | DrawTextFormat.DT_END_ELLIPSIS |
                (
                    style.TextAlignment == HorizontalAlignment.Left ?
                        DrawTextFormat.DT_LEFT :
                        (style.TextAlignment == HorizontalAlignment.Center ?
                            DrawTextFormat.DT_CENTER :
                            DrawTextFormat.DT_RIGHT)))));

        }
    }

    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        PaintBackground(hDC, leftTop, size, style, null);
        PaintText(hDC, leftTop, size, style, state, cellValue);
    }
}
