/*
 * Paints a date picker cell as plain text: the background first, then cellValue.ToString() in the
 * style's colour, font and alignment through Util.ExtTextOut. A null value leaves only the
 * background.
 */
using System.Drawing;

using Win32;

namespace Pelvirel.Windows.Forms.Grid
{
	public class DatePickerCellPainter : GridCellPainter
    {
		#region Constructors

		public DatePickerCellPainter()
		{
		}

		public DatePickerCellPainter(
			Color backgroundColor, Color lineColor) :
			base(backgroundColor, lineColor)
		{
		}

		#endregion

		#region Methods

		public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
		{
			Rectangle cellRectangle = new Rectangle(leftTop, size);
			RECT aRECT = new RECT(leftTop, size);
			PaintBackground(hDC, leftTop, size, style, null);

			// Text tekenen.
            if (cellValue != null)
            {
                GDI.SetTextColor(hDC, style.ForeColor);
                GDI.SetBkMode(hDC, (int)TextBackGroundMode.Transparent);
                GDI.SelectObject(hDC, style.Font.GetFont().Handle);
                RECT textArea = new RECT(cellRectangle.X + 3, cellRectangle.Y + 1, cellRectangle.Width - 6, cellRectangle.Height - 2);
				// The text area is inset 3 at the sides and 1 at top and bottom, and
				// Util.ExtTextOut gets it together with the cell's top-left and the alignment.
				Util.ExtTextOut(hDC, leftTop.X, leftTop.Y, textArea, cellValue.ToString(), style.TextAlignment);
            }
        }

		#endregion
	}
}
