/*
 * Draws a cell value as one line of GDI text. Paint fills the background and then calls PaintText,
 * while PaintNonBackground draws only the text. PaintText skips null or all-whitespace values,
 * sets the style's font and color, and shortens text that is too wide to a prefix plus "...". It
 * then aligns the text horizontally, centers it vertically and draws it clipped.
 */
using System.Drawing;
using Pelvirel.Application.Views.GridControl.Styles;



namespace Pelvirel.Windows.Forms.Grid
{
	public class TextBoxCellPainter : GridCellPainter
	{
		public TextBoxCellPainter() : base()
		{
		}

		public TextBoxCellPainter(Color backgroundColor, Color lineColor) : base(backgroundColor, lineColor)
		{
		}



		protected void PaintText(nint hDC, Point leftTop, Size size, StyleInfo style, object? state, object? cellValue)
		{
			if (cellValue == null)
			{
				return;
			}

			string Text = cellValue.ToString();

			int TextLength = Text.Length;

			// Steps back past trailing whitespace so it is neither measured nor drawn: for "ab  ",
			// TextLength ends at 2 while Text keeps all four characters.
			for (int A = TextLength - 1; A >= 0; A--)
			{
				if (!char.IsWhiteSpace(Text[A]))
				{
					break;
				}

				TextLength--;
			}

			if (TextLength == 0)
			{
				return;
			}

			Rectangle CellBounds = new Rectangle(leftTop, size);

			// A ForeColorRGB of -1 falls back to black.
			if (style.ForeColorRGB == -1)
			{
				Win32.Error.AssertNotEqual(Win32.GDI.SetTextColor(hDC, 0x000000), 0xFFFFFFFF);
			}
			else
			{
				Win32.Error.AssertNotEqual(Win32.GDI.SetTextColor(hDC, style.ForeColorRGB), 0xFFFFFFFF);
			}


			Win32.Error.AssertNoNul(Win32.GDI.SetBkMode(hDC, Win32.Const.TRANSPARENT));
			// The font is selected before any measuring, because GetTextExtentPoint32 measures
			// with the font currently in the DC.
			Win32.Error.AssertNoNul(Win32.GDI.SelectObject(hDC, style.Font.GetFont().Handle));

			Win32.RECT TextBounds = new(GridCellTextLayout.GetTextBoxTextBounds(CellBounds));

			Win32.SIZE TextSize = new();

			Win32.Error.AssertNoNul(Win32.GDI.GetTextExtentPoint32(hDC, Text, TextLength, ref TextSize));

			int EstimatedWidth = TextBounds.Right - TextBounds.Left;

			if (TextSize.cx > EstimatedWidth)
			{
				string Ellipsis = "...";
				Win32.SIZE EllipsisSize = new();

				Win32.Error.AssertNoNul(Win32.GDI.GetTextExtentPoint32(hDC, Ellipsis, Ellipsis.Length, ref EllipsisSize));

				// Room for the ellipsis is reserved first: with a 50-pixel width and a 12-pixel
				// ellipsis, the prefix gets 38.
				int NewEstimatedWidth = EstimatedWidth - EllipsisSize.cx;

				// Binary search for the longest prefix that fits the width left after the
				// ellipsis; if no character fits, BestFit stays 0 and only "..." is drawn.
				int Low = 0;
				int High = Text.Length;
				int BestFit = 0;

				Win32.SIZE CurrentSize = new();

				while (Low <= High)
				{
					int Mid = (Low + High) / 2;

					Win32.GDI.GetTextExtentPoint32(hDC, Text, Mid, ref CurrentSize);
					if (CurrentSize.cx <= NewEstimatedWidth)
					{
						BestFit = Mid;
						Low = Mid + 1;
					}
					else
					{
						High = Mid - 1;
					}
				}

				Text = Text[..BestFit] + Ellipsis;
				TextLength = Text.Length;

				// Measured again so the alignment below uses the shortened width.
				Win32.GDI.GetTextExtentPoint32(hDC, Text, TextLength, ref TextSize);
			}

			int XPos;

			switch (style.TextAlignment)
			{
				case HorizontalAlignment.Left:
					XPos = TextBounds.Left;
					break;

				case HorizontalAlignment.Center:
					XPos = TextBounds.Left + (TextBounds.Right - TextBounds.Left - TextSize.cx) / 2;
					break;

				case HorizontalAlignment.Right:
					XPos = TextBounds.Right - TextSize.cx;
					break;

				default:
					XPos = TextBounds.Left;
					break;
			}

			int YPos = TextBounds.Top + (TextBounds.Bottom - TextBounds.Top - TextSize.cy) / 2;

			// ETO_CLIPPED keeps glyphs inside TextBounds even when the text overruns an edge.
			Win32.Error.AssertNoNul(Win32.GDI.ExtTextOut(hDC, XPos, YPos, Win32.Const.ETO_CLIPPED, ref TextBounds, Text, TextLength, 0));
		}

		public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object? state, object? cellValue)
		{
			PaintBackground(hDC, leftTop, size, style, null);
			PaintText(hDC, leftTop, size, style, state, cellValue);
		}

		public void PaintNonBackground(nint hDC, Point leftTop, Size size, StyleInfo style, object? state, object? cellValue)
		{
			PaintText(hDC, leftTop, size, style, state, cellValue);
		}
	}
}
