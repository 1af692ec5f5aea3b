/*
 * Paints a drop-down cell. The value's text is drawn in the style's font and alignment. When the
 * base painter reports this cell as current, a small gray triangle is added on the side away from
 * left-aligned text.
 */
using System;
using System.Drawing;

using Win32;
using Pelvirel.Application.Views.GridControl;
using Pelvirel.Application.Views.GridControl.Styles;

namespace Pelvirel.Windows.Forms.Grid
{
	public class ComboBoxCellPainter : GridCellPainter
    {
		#region Constructors

        public ComboBoxCellPainter()
        {
		}

		public ComboBoxCellPainter(
			Color backgroundColor, Color lineColor) :
			base(backgroundColor, lineColor)
		{
		}

		#endregion

		#region Methods

		public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
		{
            Rectangle cellRectangle = new Rectangle(leftTop, size);
            RECT aRECT = new RECT(leftTop.X, leftTop.Y, size.Width, size.Height);
            PaintBackground(hDC, leftTop, size, style, null);

			if (cellValue != null)
			{
                // Text tekenen.
                GDI.SetTextColor(hDC, style.ForeColor);
                GDI.SetBkMode(hDC, (int)TextBackGroundMode.Transparent);
                GDI.SelectObject(hDC, style.Font.GetFont().Handle);
                RECT textArea = new RECT(cellRectangle.X + 3, cellRectangle.Y + 1, cellRectangle.Width - 6, cellRectangle.Height - 2);
                {
                    string cell = cellValue.ToString();
                    // Left maps to DT_LEFT and Right to DT_RIGHT; any other alignment is centred,
                    // always on a single line with an ellipsis for overflow.
                    User.DrawTextW(hDC, cell, cell.Length, ref textArea, User.DRAWTEXT_FORMATE.DT_END_ELLIPSIS | User.DRAWTEXT_FORMATE.DT_SINGLELINE | User.DRAWTEXT_FORMATE.DT_NOPREFIX | User.DRAWTEXT_FORMATE.DT_VCENTER | (style.TextAlignment == HorizontalAlignment.Left ? User.DRAWTEXT_FORMATE.DT_LEFT : (style.TextAlignment == HorizontalAlignment.Right ? User.DRAWTEXT_FORMATE.DT_RIGHT : User.DRAWTEXT_FORMATE.DT_CENTER)));
                }
            }

			// Driehoekje tekenen.
			if (CellStateProvider.IsCurrentCell(Cell))
			{
				// Three points make a downward triangle 6 wide and 3 high; the fourth point
				// repeats the first and is not passed, since the count given is 3.
				POINT[] polygon = new POINT[] { new POINT(0, 0), new POINT(6, 0), new POINT(3, 3), new POINT(0, 0) };
				POINT oldViewPort = new POINT(0, 0);
				// The viewport origin moves to where the triangle goes: 12 in from the right edge
				// for left-aligned text, otherwise 6 from the left. A cell at x 100 that is 80
				// wide and left-aligned gives x 168.
				GDI.SetViewportOrgEx(hDC, style.TextAlignment == HorizontalAlignment.Left ? leftTop.X + size.Width - 6 - 6 : leftTop.X + 6, leftTop.Y + (size.Height - 4) / 2, ref oldViewPort);
				GDI.SelectObject(hDC, penCache.GetPen(Util.RGB(Color.Gray)));
				GDI.SelectObject(hDC, brushCache.GetBrush(Util.RGB(Color.Gray)));
				GDI.Polygon(hDC, polygon, 3);
				// Restoring the origin matters because later painting on the same context would
				// otherwise be shifted.
				GDI.SetViewportOrgEx(hDC, oldViewPort.x, oldViewPort.y, ref oldViewPort);
			}
		}

        #endregion
	}
}
