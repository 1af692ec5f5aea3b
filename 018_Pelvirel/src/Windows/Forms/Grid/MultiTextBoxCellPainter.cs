/*
 * Paints a cell value as text that can wrap over several lines. The text area is inset from the
 * cell, with 3 pixels at the left and top 1. Words that do not fit are cut off with an ellipsis. A
 * null value gets background and borders only.
 */
using Pelvirel.Application.Views.GridControl.Styles;
using System;
using System.Drawing;

using Win32;

namespace Pelvirel.Windows.Forms.Grid;

public class MultiTextBoxCellPainter : GridCellPainter
{
    public MultiTextBoxCellPainter()
    {
    }

    public MultiTextBoxCellPainter(Color backgroundColor, Color lineColor) : base(backgroundColor, lineColor)
    {
    }

    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        Rectangle r = new Rectangle(leftTop, size);

        RECT rect = new RECT(leftTop.X, leftTop.Y, size.Width, size.Height);
        PaintBackground(hDC, leftTop, size, style, null);

        if (cellValue != null)
        {
            // A fore colour of -1 (unset or black) is drawn in black, as in the password painter.
            GDI.SetTextColor(hDC, style.ForeColor);
            GDI.SetBkMode(hDC, (int)BackgroundMode.TRANSPARENT);

            GDI.SelectObject(hDC, style.Font.GetFont().Handle);
            RECT rect2 = new RECT(r.X + 3, r.Y + 1, r.Width - 6, r.Height - 2);
            string s = cellValue.ToString();
            // DT_WORDBREAK without DT_SINGLELINE lets the text run onto further lines;
            // DT_WORD_ELLIPSIS shortens a word that cannot fit on its line.
            User.DrawTextW(hDC, s, s.Length, ref rect2, (uint)DrawTextFormat.DT_WORDBREAK | (uint)DrawTextFormat.DT_WORD_ELLIPSIS);
        }
    }
}
