/*
 * Handles mouse input on column header cells. A 3 px strip at each side edge of the header is the
 * resize zone: when the grid allows resizing, hovering there shows a split cursor and a left press
 * starts column resizing. A left drag that begins outside both strips starts moving the column.
 * Shift plus a left press starts selecting. A click sorts the column ascending when the grid is
 * sortable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class HeaderCellModel : CellModel
    {
        public HeaderCellModel(GridControl parent) : base(parent)
        {
        }

        public override void OnMouseMove(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
            if (grid.AllowResizeColumns)
            {
                // The strips start at 0,0, so mousePos is taken as relative to the cell. On a 100
                // px wide header, x 97 to 99 hits the right strip and x 0 to 2 hits the left.
                Rectangle right = new Rectangle(cellBounds.Width - 3, 0, 3, cellBounds.Height);
                Rectangle left = new Rectangle(0, 0, 3, cellBounds.Height);

                if (right.Contains(mousePos) || left.Contains(mousePos))
                {
                    grid.Cursor = Cursors.VSplit;
                }
                else
                {
                    // Outside the strips the cursor is reset, so moving off an edge restores the
                    // default cursor.
                    grid.Cursor = Cursors.Default;
                }
            }
        }

        public override void OnMouseEnter(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnMouseLeave(Rectangle cellBounds, StyleInfo cellStyle)
        {
            // Resets the cursor in case the pointer left the cell while over a resize strip.
            grid.Cursor = Cursors.Default;
        }


        public override void OnMouseDrag(MouseEventArgs e, Point fromMousePos, Point toMousePos,  Rectangle cellBounds, StyleInfo cellStyle)
        {
            if (e.Button == MouseButtons.Left)
            {
                Rectangle right = new Rectangle(cellBounds.Width - 3, 0, 3, cellBounds.Height);
                Rectangle left = new Rectangle(0, 0, 3, cellBounds.Height);

                // The drag's start point is tested, not its current point, so a drag that began in
                // a resize strip does not start moving the column. The header is then redrawn in
                // its dragging state.
                if (!right.Contains(fromMousePos) && !left.Contains(fromMousePos))
                {
                    grid.StartColumnReplacing(Cell.ColIndex);
                    grid.InvalidateCell(Cell, HeaderCellState.Dragging);
                }
            }
        }

        public override void OnMouseDown(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
            bool handled = false;

            if (e.Button == MouseButtons.Left && grid.AllowResizeColumns)
            {
                Rectangle right = new Rectangle(cellBounds.Width - 3, 0, 3, cellBounds.Height);
                Rectangle left = new Rectangle(0, 0, 3, cellBounds.Height);

                if (right.Contains(mousePos))
                {
                    // The flag is false for the right edge and true for the left edge.
                    grid.StartColumnResizing(Cell.ColIndex, false);
                    handled = true;
                }
                else if (left.Contains(mousePos))
                {
                    grid.StartColumnResizing(Cell.ColIndex, true);
                    handled = true;
                }
            }

            // Shift-click selection is tried only when the press did not start a resize.
            if (!handled && e.Button == MouseButtons.Left && grid.IsShiftKeyDown)
            {
                grid.StartSelecting();
                handled = true;
            }
        }

        public override void OnMouseUp(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
            // Every click sorts ascending; this method does not toggle the order.
            if (grid.IsSortable())
            {
                grid.SortColumn(Cell.ColIndex, SortOrder.Ascending);
            }
        }

        public override void OnDoubleClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }
    }
}
