/*
 * Paints a grid header cell through GDI on a raw device context, in layers: a solid background,
 * light edge lines, an optional sort chevron, an optional filter mark and the caption. The
 * background is chosen in steps, each overriding the last: the dragging state, then the style's
 * HeaderColor, then a hover colour. State may be a HeaderCellState, which only affects the
 * dragging colour, or a HeaderState, which carries hover, sort order and filter flags.
 */
using System;
using System.Drawing;
using Win32;
using Pelvirel.Drawing;
using Pelvirel.Application.Views.GridControl.Styles;

namespace Pelvirel.Windows.Forms.Grid.Painters.CellPainters.Original
{
	public class HeaderCellPainter : GridCellPainter
	{
		public HeaderCellPainter( )
			: base( SystemColors.Control, SystemColors.ControlLightLight )
		{
		}

        /// <summary>
        /// Settable only inside the assembly; when true, a filter glyph or an X is drawn 15 pixels
        /// from the right edge, the same x offset used for the sort chevron.
        /// </summary>
        public bool CanFilter { get; internal set; }

        public override void Paint( System.IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue )
		{
			Rectangle rect = new Rectangle( leftTop, size );
			RECT paintRect = new RECT( );
			paintRect.Left = rect.Left;
			paintRect.Top = rect.Top + 1;
			paintRect.Right = rect.Right;
			paintRect.Bottom = rect.Bottom - 2;

			// Only a HeaderCellState can select the dragging colour; any other state starts from
			// XPControl.
			int backColor = state is HeaderCellState && ( HeaderCellState ) state == HeaderCellState.Dragging
				? ColorEx.XPInactiveCaption : ColorEx.XPControl;
			if( style.HeaderColor != Color.Empty )
			{
				backColor = Util.RGB( style.HeaderColor );
			}

            // Hover wins over both earlier choices, deriving its colour from HeaderColor or, if
            // that is empty, from SystemColors.Control.
            if (state is HeaderState && ((HeaderState)state).IsHovered)
            {
                backColor = Win32.Util.RGB(Pelvirel.Windows.Forms.Grid.HeaderCellPainter.GetHoverColor(style.HeaderColor != Color.Empty ? style.HeaderColor : SystemColors.Control));
            }

            GraphicsEx.FillRectangle(hDC, backColor, leftTop.X, leftTop.Y, size.Width, size.Height);

            // The edge pen is this base colour brightened by 20, so edges follow a custom
            // HeaderColor.
            Color c = SystemColors.Control;
            if (style.HeaderColor != Color.Empty)
            {
                c = style.HeaderColor;
            }
			// The pen comes from the shared cache and is not deleted here.
			GDI.SelectObject( hDC, GridCellPainter.penCache.GetPen( Util.RGB( ColorEx.Brighten( c, 20 ) ) ) );
			POINT p = new POINT( );

			// paint edge
			GDI.MoveToEx( hDC, leftTop.X, leftTop.Y, out p );
			// GDI LineTo stops short of its end point, so drawing to X + Width covers the last
			// pixel column at X + Width - 1; the right edge is drawn at that column.
			GDI.LineTo( hDC, leftTop.X + size.Width, leftTop.Y );
			GDI.MoveToEx( hDC, leftTop.X, leftTop.Y + size.Height - 1, out p );
			GDI.LineTo( hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 1 );
			GDI.MoveToEx( hDC, leftTop.X + size.Width - 1, leftTop.Y, out p );
			GDI.LineTo( hDC, leftTop.X + size.Width - 1, leftTop.Y + size.Height );

			// paint order mark
			if( state is HeaderState )
			{
				// The chevron sits in a box starting 15 pixels from the right edge and 5 below the
				// top.
				int x = leftTop.X + size.Width - 15, y = leftTop.Y + 5;
				if( ( ( HeaderState ) state ).SortOrder == HeaderState.SortOrders.Ascending )
				{
					IntPtr hPen = GDI.CreatePen( GDI.PS_SOLID, 1, ColorEx.XPControlDark );
					GDI.SelectObject( hDC, hPen );
					POINT pp = new POINT( );
					// Ascending draws an upward chevron, from the lower left up to a peak at x + 4
					// and down to the right.
					GDI.MoveToEx( hDC, x, y + 7, out pp );
					GDI.LineTo( hDC, x + 4, y + 3 );
					GDI.LineTo( hDC, x + 9, y + 8 );
					// The cached pen is selected back before DeleteObject, since GDI requires a
					// pen to be deselected before it is deleted.
					GDI.SelectObject( hDC, GridCellPainter.penCache.GetPen( Util.RGB( ColorEx.Brighten( c, 20 ) ) ) );
					GDI.DeleteObject( hPen );
				}
				else if( ( ( HeaderState ) state ).SortOrder == HeaderState.SortOrders.Descending )
				{
					IntPtr hPen = GDI.CreatePen( GDI.PS_SOLID, 1, ColorEx.XPControlDark );
					GDI.SelectObject( hDC, hPen );
					POINT pp = new POINT( );
					GDI.MoveToEx( hDC, x, y + 3, out pp );
					// Descending mirrors it into a downward chevron with its low point at x + 4.
					GDI.LineTo( hDC, x + 4, y + 7 );
					GDI.LineTo( hDC, x + 9, y + 2 );
					GDI.SelectObject( hDC, GridCellPainter.penCache.GetPen( Util.RGB( ColorEx.Brighten( c, 20 ) ) ) );
					GDI.DeleteObject( hPen );
				}
			}
            // paint filter
            if (this.CanFilter)
            {
                int x = leftTop.X + size.Width - 15, y = leftTop.Y + 2;
                // A filtered column gets a bold X; otherwise an 8×8 filter image is drawn 6 pixels
                // below the top (y is top + 2, plus 4).
                if (state is HeaderState && ((HeaderState)state).IsFiltered)
                {
                    // Graphics.FromHdc wraps the same device context and is disposed right after
                    // drawing.
                    using (Graphics g = Graphics.FromHdc(hDC))
                    {
                        System.Drawing.Font font = this.FontFromGridFont(style.Font, System.Drawing.FontStyle.Bold);
                        g.DrawString(@"X", font, Brushes.Black, x, y + 1);
                    }
                }
                else
                {
                    using (Graphics g = Graphics.FromHdc(hDC))
                    {
                        g.DrawImage(Pelvirel.Resources.filter, x, y + 4, 8, 8);
                    }
                }
            }

			// paint text
			if( cellValue != null )
			{
				// Transparent mode lets the filled background show behind the text.
				GDI.SetBkMode( hDC, ( short ) BackgroundModes.TRANSPARENT );
				GDI.SelectObject( hDC, style.Font.GetFont( ).Handle );
				// Shrinks the text area by 2 pixels on each side horizontally.
				rect.Inflate( -2, 0 );
				GDI.SetTextColor( hDC, style.ForeColor );
                Util.ExtTextOutAuto(hDC, leftTop.X, leftTop.Y - 2, rect, cellValue.ToString(), style.TextAlignment);
			}
		}
    }
}
