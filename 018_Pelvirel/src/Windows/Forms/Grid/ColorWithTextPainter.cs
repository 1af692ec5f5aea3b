/*
 * Paints a colour swatch with a label. A 20-wide block is filled with the value's colour, and the
 * first character of its text is drawn inside the block in a contrasting shade. The full text is
 * drawn to the right of the block in the style's font. A string value yields only a block in the
 * style's fore colour and no text.
 */
using System;
using System.Drawing;

using Pelvirel.Application.Views.GridControl;

using Win32;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ColorWithTextPainter : GridCellPainter, ICheckBoxMeasurer
    {
        #region Constructors

        public ColorWithTextPainter()
        {
        }

        public ColorWithTextPainter(
            Color backgroundColor, Color lineColor) :
            base(backgroundColor, lineColor)
        {
        }

        #endregion

        #region Methods

        public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            Rectangle cellRectangle = new Rectangle(leftTop, size);
            RECT aRECT = new RECT(leftTop.X, leftTop.Y, size.Width, size.Height);
            PaintBackground(hDC, leftTop, size, style, null);

            // The inset scales with the base painter's scale; at scale 1 it is 2, so a valid left
            // border 1 wide puts the block 3 in from the cell edge.
            int offset = (int)(2 * scale);
            RECT rect = new RECT((style.Borders.Left.IsValid ? style.Borders.Left.Width + offset : offset),
                offset, size.Width - offset * 2, size.Height - offset * 2);
            rect.Offset(leftTop);

            if (cellValue != null)
            {
                int foreColor = style.ForeColorRGB;

                ColorWithTextValue? value = null;

                // For a string the parsed number is not used and value stays null, so the block
                // takes style.ForeColorRGB and the text step is skipped.
                if (cellValue is string)
                {
                    double aDouble = ((string)cellValue).ToDouble();
                }
                else
                {
                    // Any other non-null value must be a ColorWithTextValue; there is no try block
                    // here, so a different type throws out of Paint.
                    value = (ColorWithTextValue) cellValue;
                    foreColor = Util.RGB(value.Value.Color);
                }

                int drawingRectWidth = 20;
                // Filling the color rectangle
                GDI.SelectObject(hDC, brushCache.GetBrush(foreColor));

                // A NULL pen draws no outline, so only the brush fill of the block shows.
                IntPtr hPen = GDI.CreatePen(PenStyles.NULL, 1, Util.RGB(Color.Black));
                IntPtr hOldPen = GDI.SelectObject(hDC, hPen);
                GDI.Rectangle(hDC, rect.Left, rect.Top, rect.Left + drawingRectWidth, rect.Bottom);
                GDI.SelectObject(hDC, hOldPen);
                GDI.DeleteObject(hPen);

                // Drawing the text
                if (value.HasValue && value.Value.Text.Length > 0)
                {
                    RECT textArea1 = new RECT(rect.Left, cellRectangle.Y + 1, drawingRectWidth, cellRectangle.Height - 2);
                    // Text in de kleurblok.
                    FColor textColor = new FColor(value.Value.Color);
                    // FColor shifts the swatch colour toward White when it reports Luminantie
                    // Licht and toward Black otherwise, so the letter stands out from its own
                    // block.
                    textColor.AddColor(textColor.Luminantie == FColor.Luminanties.Licht ? Color.White : Color.Black, 2);
                    GDI.SetTextColor(hDC, textColor.Color);
                    GDI.SetBkMode(hDC, (int)TextBackGroundMode.Transparent);
                    // This is the Consolas handle cached by DateCellPainter.FontPointer, shared by
                    // both painters.
                    GDI.SelectObject(hDC, DateCellPainter.FontPointer);
                    User.DrawText(hDC, value.Value.Text.Substring(0, 1), 1, ref textArea1, User.DRAWTEXT_FORMATE.DT_END_ELLIPSIS | User.DRAWTEXT_FORMATE.DT_SINGLELINE | User.DRAWTEXT_FORMATE.DT_NOPREFIX | User.DRAWTEXT_FORMATE.DT_VCENTER | User.DRAWTEXT_FORMATE.DT_CENTER);

                    // Text links van de kleurblok.
                    GDI.SetTextColor(hDC, style.ForeColor);
                    GDI.SetBkMode(hDC, (int)TextBackGroundMode.Transparent);
                    GDI.SelectObject(hDC, style.Font.GetFont().Handle);
                    const int space = 6;
                    // The label starts 6 units past the 20-wide block, so 26 is taken from its
                    // width.
                    RECT textArea = new RECT(cellRectangle.X + space + drawingRectWidth, cellRectangle.Y + 1, cellRectangle.Width - space - drawingRectWidth, cellRectangle.Height - 2);
                    {
                        string cell = value.Value.Text;
                        User.DrawText(hDC, cell, cell.Length, ref textArea, User.DRAWTEXT_FORMATE.DT_END_ELLIPSIS | User.DRAWTEXT_FORMATE.DT_SINGLELINE | User.DRAWTEXT_FORMATE.DT_NOPREFIX | User.DRAWTEXT_FORMATE.DT_VCENTER | User.DRAWTEXT_FORMATE.DT_LEFT);
                    }
                }
            }
        }

        /// <summary>
        /// The check box area is a 13 by 13 box offset by half the cell minus 7 and minus 6; at
        /// (100, 50) with 40 by 20 it becomes (113, 54, 13, 13).
        /// </summary>
        public Rectangle GetCheckBoxBoundary(Point leftTop, Size size)
        {
            Rectangle checkBoundary = new Rectangle(size.Width / 2 - 7, size.Height / 2 - 6, 13, 13);
            checkBoundary.Offset(leftTop);
            return checkBoundary;
        }

        #endregion
    }
}
