/*
 * Paints a cell quickly: first the background, then the value's ToString text. The text is
 * top-aligned inside bounds inset 3 pixels horizontally and 2 from the top, with no truncation or
 * whitespace trimming.
 */
using System.Drawing;
using Pelvirel.Application.Views.GridControl.Styles;



namespace Pelvirel.Windows.Forms.Grid
{
	public class TextBoxSpeedCellPainter : GridSpeedCellPainter
	{
		public TextBoxSpeedCellPainter() : base()
		{
		}



		public TextBoxSpeedCellPainter(Color backgroundColor, Color lineColor) : base(backgroundColor, lineColor)
		{
		}

		public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
		{
			Win32.RECT BoxBounds;



			Rectangle CellBounds = new Rectangle(leftTop, size);

			BoxBounds = new(leftTop.X, leftTop.Y, size.Width, size.Height);

			PaintBackground(hDC, leftTop, size, style, null);

			if (cellValue != null)
			{
				// A color of 0 keeps whatever text color the device context already has; -1 draws black.
				if (style.ForeColorRGB != 0)
				{
					Win32.GDI.SetTextColor(hDC, style.ForeColor);
				}

				Win32.RECT TextBounds = new(CellBounds.X + 3, CellBounds.Y + 2, CellBounds.Width - 6, CellBounds.Height - 2);

				// Any alignment other than Left, Center included, becomes TA_RIGHT. Under right
				// alignment, the x passed to ExtTextOut is the right edge, which is why ThisLeft
				// takes TextBounds.Right.
				Win32.GDI.SetTextAlign(hDC, style.TextAlignment == HorizontalAlignment.Left ? Win32.Const.TA_LEFT : Win32.Const.TA_RIGHT);

				int ThisLeft = (style.TextAlignment == HorizontalAlignment.Left ? TextBounds.Left : TextBounds.Right);
				string Text = cellValue.ToString();

				Win32.GDI.ExtTextOut(hDC, ThisLeft, TextBounds.Top, Win32.Const.ETO_CLIPPED, ref TextBounds, Text, Text.Length, 0);
				// Sets the text color to 0 afterwards, under the same condition that changed it.
				if (style.ForeColorRGB != 0)
				{
					Win32.GDI.SetTextColor(hDC, 0);
				}
			}
		}
	}
}
