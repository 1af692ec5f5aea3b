/*
 * Header painter variant that fully replaces Paint: a vertical gradient from 0x00ffffff (white as
 * a COLORREF) down to XPControl, raised-looking borders and a vertically centred caption. Unlike
 * the base painter it draws no sort chevron, no filter mark, no hover colour and ignores
 * HeaderColor and dragging state.
 */
using System.Drawing;
using Win32;
using Pelvirel.Drawing;

namespace Pelvirel.Windows.Forms.Grid.Painters.CellPainters.Original
{
    public class HeaderModernCellPainter : HeaderCellPainter
    {
		/// <summary>
		/// The implicit base call runs HeaderCellPainter's constructor, which passes Control and
		/// ControlLightLight to GridCellPainter.
		/// </summary>
		public HeaderModernCellPainter( )
		{
		}

        public override void Paint( System.IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue )
		{
			Rectangle rect = new Rectangle( leftTop, size );
			RECT paintRect = new RECT( );
			paintRect.Left = rect.Left;
			paintRect.Top = rect.Top + 1;
			paintRect.Right = rect.Right;
			paintRect.Bottom = rect.Bottom - 2;

            // draw gradient background
            GraphicsEx.GradientFillRect(
                hDC,
                0x00ffffff,
                ColorEx.XPControl,
                leftTop.X, leftTop.Y, size.Width, size.Height,
                GraphicsEx.FillRectStyle.Vertical );

			// draw borders
			GDI.SelectObject( hDC, GridCellPainter.penCache.GetPen( Util.RGB( SystemColors.ControlLightLight ) ) );
			POINT p = new POINT( );

			// Light highlight along the top row, and down the left side inset 3 pixels from top
			// and bottom.
			GDI.MoveToEx( hDC, leftTop.X, leftTop.Y, out p );
			GDI.LineTo( hDC, leftTop.X + size.Width, leftTop.Y );
			GDI.MoveToEx( hDC, leftTop.X, leftTop.Y + 3, out p );
			GDI.LineTo( hDC, leftTop.X, leftTop.Y + size.Height - 4 );

			// ControlDark shades the second-to-last row and the right edge, inset the same way.
			GDI.SelectObject( hDC, GridCellPainter.penCache.GetPen( Util.RGB( SystemColors.ControlDark ) ) );
			GDI.MoveToEx( hDC, leftTop.X, leftTop.Y + size.Height - 2, out p );
			GDI.LineTo( hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 2 );
			GDI.MoveToEx( hDC, leftTop.X + size.Width - 1, leftTop.Y + 3, out p );
			GDI.LineTo( hDC, leftTop.X + size.Width - 1, leftTop.Y + size.Height - 4 );

			// The ControlDarkDark line on the last row, below the ControlDark one, gives a
			// two-pixel bottom shadow.
			GDI.SelectObject( hDC, GridCellPainter.penCache.GetPen( Util.RGB( SystemColors.ControlDarkDark ) ) );
			GDI.MoveToEx( hDC, leftTop.X, leftTop.Y + size.Height - 1, out p );
			GDI.LineTo( hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 1 );

			// paint text
			if( cellValue != null )
			{
				GDI.SetBkMode( hDC, ( short ) BackgroundModes.TRANSPARENT );
				GDI.SelectObject( hDC, style.Font.GetFont( ).Handle );
				rect.Inflate( -2, 0 );
				GDI.SetTextColor( hDC, style.ForeColor );
                // Vertically centres the caption, where the base painter uses ExtTextOutAuto.
                Util.ExtTextOutVerticalCenter(hDC, leftTop.X, leftTop.Y - 2, rect, cellValue.ToString(), style.TextAlignment);
			}
		}
    }
}
