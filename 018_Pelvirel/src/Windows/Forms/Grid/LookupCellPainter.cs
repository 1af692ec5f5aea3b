/*
 * Fills the background with its borders, then draws the value through the inherited
 * TextBoxCellPainter.PaintText without any lookup-specific drawing.
 */
using System;
using System.Drawing;
using Pelvirel.Application.Views.GridControl.Styles;

namespace Pelvirel.Windows.Forms.Grid;

internal class LookupCellPainter : TextBoxCellPainter
{
    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        PaintBackground(hDC, leftTop, size, style, null);
        PaintText(hDC, leftTop, size, style, state, cellValue);
    }
}
