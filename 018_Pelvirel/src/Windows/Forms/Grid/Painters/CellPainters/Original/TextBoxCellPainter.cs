/*
 * Paints a plain text cell: Paint fills the background through the base class and then draws the
 * value as one line of text, while PaintNonBackground draws only the text over whatever is already
 * there. Each GDI call is wrapped in an Error assertion that checks the call's failure value.
 */
using System.Drawing;
using Win32;
using Pelvirel.Application.Views.GridControl.Styles;

namespace Pelvirel.Windows.Forms.Grid.Painters.CellPainters.Original
{
	public class TextBoxCellPainter : GridCellPainter
	{
		public TextBoxCellPainter( )
		{
		}

		public TextBoxCellPainter( Color backgroundColor, Color lineColor )
			: base( backgroundColor, lineColor )
		{
		}

		protected void PaintText( System.IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue )
		{
			Rectangle rect = new Rectangle( leftTop, size );
			// A null value draws nothing and leaves the text colour and font untouched.
			if( cellValue != null )
			{
				// A ForeColorRGB of -1 is never passed to GDI; 0, black as a COLORREF, is used
				// instead.
				if( style.ForeColorRGB == -1 )
				{
					// SetTextColor returns 0xFFFFFFFF on failure, which is the UInt32.MaxValue
					// checked here.
					Error.AssertNotEqual( GDI.SetTextColor( hDC, 0 ), System.UInt32.MaxValue );
				}
				else
				{
					Error.AssertNotEqual( GDI.SetTextColor( hDC, style.ForeColorRGB ), System.UInt32.MaxValue );
				}

				Error.AssertNoNul( GDI.SetBkMode( hDC, ( short ) BackgroundModes.TRANSPARENT ) );
				Error.AssertNoNul( GDI.SelectObject( hDC, style.Font.GetFont( ).Handle ) );

				RECT textBoundsRect = new RECT( GridCellTextLayout.GetTextBoxTextBounds( rect ) );

				string txt = cellValue.ToString( );
                // One line, vertically centred, with & shown literally and an ellipsis when the
                // text overflows; Left and Center alignments map directly and any other alignment
                // draws right-aligned.
                Error.AssertNoNul(User.DrawTextW(hDC, txt, txt.Length, ref textBoundsRect,
                    User.DT_SINGLELINE |
                    User.DT_VCENTER |
                    User.DT_NOPREFIX |
                    User.DT_END_ELLIPSIS |
                    (style.TextAlignment == HorizontalAlignment.Left ? User.DT_LEFT :
                        style.TextAlignment == HorizontalAlignment.Center ? User.DT_CENTER : User.DT_RIGHT)));
			}
		}

        public override void Paint(System.IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
		{
			PaintBackground( hDC, leftTop, size, style, null );
			PaintText( hDC, leftTop, size, style, state, cellValue );
		}

        public void PaintNonBackground(System.IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
		{
			PaintText( hDC, leftTop, size, style, state, cellValue );
		}
	}
}
