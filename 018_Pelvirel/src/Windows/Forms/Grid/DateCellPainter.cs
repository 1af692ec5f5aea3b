/*
 * Paints a date cell. The formatted date is drawn through the inherited PaintText, shifted right
 * to leave room for a 24-wide coloured block at the left. The block shows the uppercase weekday
 * abbreviation. FontPointer lazily creates one Consolas font handle, which this painter and
 * ColorWithTextPainter share.
 */
using System;
using System.Drawing;

using Win32;

using Pelvirel.Application.Views.GridControl;
using Pelvirel.Application.Views.GridControl.Styles;
using ValraTro;

namespace Pelvirel.Windows.Forms.Grid
{
	public class DateCellPainter : TextBoxCellPainter
    {
		#region Constructors

		public DateCellPainter()
		{
		}

		public DateCellPainter(
			Color backgroundColor, Color lineColor) :
			base(backgroundColor, lineColor)
		{
		}

        #endregion

        #region Properties

        static IntPtr _FontPointer = IntPtr.Zero;
        /// <summary>
        /// The GDI font handle is created on first access and then kept in the static field, so
        /// every later call returns the same handle.
        /// </summary>
        public static IntPtr FontPointer
        {
            get
            {
                if (_FontPointer == IntPtr.Zero)
                {
                    System.Drawing.Font font = new System.Drawing.Font("CONSOLAS", 10);
                    _FontPointer = font.ToHfont();
                }
                return _FontPointer;
            }
        }

        #endregion

        #region Methods

        public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
		{
            // cellValue must be a DateTimeValue; its Value is formatted with style.Format and its
            // Color fills the block.
            DateTime theDateTime = ((DateTimeValue)cellValue).Value;

            base.PaintBackground(hDC, leftTop, size, style, state);

            // The text starts 22 units in so it begins next to the 24-wide block drawn afterwards.
            PaintText(hDC, new Point(leftTop.X + 22, leftTop.Y), size, style, state, theDateTime.ToString(style.Format));

			Rectangle cellRectangle = new Rectangle(leftTop, size);

            double rectSize = (size.Width - 4) / 7d;

            int currentDayOfCell = (int)((DateTimeValue)cellValue).Value.DayOfWeek;

			IntPtr hPen1 = GDI.CreatePen(PenStyles.NULL, 1, 0);
			IntPtr hOldPen = GDI.SelectObject(hDC, hPen1);
			GDI.SelectObject(hDC, brushCache.GetBrush(Util.RGB(((DateTimeValue)cellValue).Color)));
			// A NULL pen leaves the block unoutlined, covering the left 24 units over the full
			// cell height.
			GDI.Rectangle(hDC, cellRectangle.X, cellRectangle.Top, cellRectangle.X + 24, cellRectangle.Bottom);
			GDI.SelectObject(hDC, hOldPen);
			GDI.DeleteObject(hPen1);

			// Text tekenen.
			GDI.SetTextColor(hDC, style.BackColor);
			GDI.SetBkMode(hDC, (int)TextBackGroundMode.Transparent);
			GDI.SelectObject(hDC, FontPointer);
			RECT textArea = new RECT(cellRectangle.X, cellRectangle.Y, 24, cellRectangle.Height);
			{
				// The "ddd" pattern follows the current culture, so the letters shown depend on
				// it. They are drawn in the back colour, centred in the block.
				string cell = theDateTime.ToString("ddd").ToUpper();
				User.DrawTextW(hDC, cell, cell.Length, ref textArea, User.DRAWTEXT_FORMATE.DT_END_ELLIPSIS | User.DRAWTEXT_FORMATE.DT_SINGLELINE | User.DRAWTEXT_FORMATE.DT_NOPREFIX | User.DRAWTEXT_FORMATE.DT_VCENTER | User.DRAWTEXT_FORMATE.DT_CENTER | (style.TextAlignment == HorizontalAlignment.Left ? User.DRAWTEXT_FORMATE.DT_LEFT : (style.TextAlignment == HorizontalAlignment.Right ? User.DRAWTEXT_FORMATE.DT_RIGHT : User.DRAWTEXT_FORMATE.DT_CENTER)));
			}
		}

        #endregion
	}
}
