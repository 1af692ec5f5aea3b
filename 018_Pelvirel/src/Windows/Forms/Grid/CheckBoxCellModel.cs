/*
 * Checkbox cell behaviour: releasing the left button inside the drawn box, or pressing space,
 * flips the grid value and repaints the cell, while pressing the button only repaints it
 * highlighted. Movement, enter, leave, click and double click do nothing, so a double click does
 * not toggle a second time. CanEdit and StartEdit are inherited, and the base Shift-drag selection
 * still applies.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class CheckBoxCellModel : CellModel
    {
        public CheckBoxCellModel(GridControl parent)
            : base(parent)
        {
        }

        #region Event handlers
        public override void OnMouseMove(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnMouseEnter(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnMouseLeave(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnMouseDown(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
            grid.InvalidateCell(Cell, CheckBoxCellState.Highlight);
        }

        /// <summary>
        /// if the cell is highlighted(mouseover), the current value must be flipped. If not highlighted, the checkbox has already been clicked, so the redraw will take care of it.
        /// </summary>
        public override void OnMouseUp(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
            // When SpatieSelectieKolom is set, toggling is allowed even if the style is ReadOnly.
            if (cellStyle.SpatieSelectieKolom || !cellStyle.ReadOnly)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The box is measured from (0,0), so mousePos must be relative to the cell's
                    // top-left corner.
                    Rectangle pt = (grid.Painter.GetCellPainter(cellStyle) as ICheckBoxMeasurer).GetCheckBoxBoundary(new Point(0, 0), cellBounds.Size);
                    if (pt.Contains(mousePos))
                    {
                        var currentValue = (grid.GetCellValue(Cell.ColIndex, Cell.RowIndex));
                        // The new value is true for null or non-bool values and the negation
                        // otherwise: null becomes true, true becomes false.
                        grid.ChangeCellValue(Cell.ColIndex, Cell.RowIndex, currentValue == null || !(currentValue is bool) || !(bool)currentValue);
                        grid.InvalidateCell(Cell, CheckBoxCellState.Default);
                    }
                }
            }
        }

        public override void OnClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnDoubleClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
            // let's not flip the value when doubleclicked
        }

        /// <summary>
        /// Space is only marked handled at key-down; the toggle itself happens in OnKeyPress.
        /// </summary>
        public override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
            }
        }

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (e.KeyChar == ' ')
            {
                // Only ReadOnly is checked here, unlike the mouse path; after toggling, the
                // selection moves one row down.
                if (!CellInfo.Style.ReadOnly)
                {
                    e.Handled = true;

                    object currentValue = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);
                    ChangeValue(CellInfo.Style, currentValue);
                    grid.MoveDown();
                }
            }
        }

        private void ChangeValue(StyleInfo cellStyle, object currentValue)
        {
            grid.ChangeCellValue(Cell.ColIndex, Cell.RowIndex, currentValue == null || !(currentValue is bool) || !(bool)currentValue);
            grid.InvalidateCell(Cell, CheckBoxCellState.Default);
        }

        public override bool IsTextBased => false;

        #endregion
    }
}
