/*
 * Shows a cell whose grid value is itself a Control: entering the cell parents that control onto
 * the grid over the cell bounds, and the control losing focus or the mouse leaving it detaches it
 * again. Editing is reported as possible, but StartEdit, EndEdit and SetEditValue do nothing and
 * do not call base, so State and ReturnFocusToGrid are left as they were.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ControlCellModel : CellModel
    {
        private Control box;
        private Region clipRgn = new Region();	// to turn off drawing of our cell text.

        public ControlCellModel(GridControl parent)
            : base(parent)
        {
        }

        public override bool IsTextBased => false;

        #region Event handlers
        public override void OnMouseMove(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnMouseEnter(Rectangle cellBounds, StyleInfo cellStyle)
        {
            // for some strange reason we're sometimes called twice in a row...
            if (box != null)
            {
                // A control still held from an earlier enter is hidden and unparented before the
                // new one is taken.
                box.Hide();
                box.Parent = null;
                box = null;
            }

            var target = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);
            // The value is cast directly, so a non-Control value throws; a null value leaves box
            // null and nothing is shown.
            box = (Control)target;
            if (box == null)
            {
                return;
            }

            // Shrinking by one keeps the control one pixel inside the cell's right and bottom
            // edges.
            cellBounds.Width -= 1;
            cellBounds.Height -= 1;

            box.Size = cellBounds.Size;
            box.Location = cellBounds.Location;
            box.BackColor = cellStyle.BackColor;
            box.Parent = grid;

            // Subscribed on every enter; both handlers detach the control and unsubscribe, and -=
            // with a new delegate for the same method removes the earlier subscription.
            box.MouseLeave += new System.EventHandler(box_MouseLeave);
            box.LostFocus += new System.EventHandler(box_LostFocus);
            box.Show();
        }

        private void box_LostFocus(object sender, System.EventArgs e)
        {
            box.Parent = null;
            box.MouseLeave -= new System.EventHandler(box_MouseLeave);
            box.LostFocus -= new System.EventHandler(box_LostFocus);
        }

        private void box_MouseLeave(object sender, System.EventArgs e)
        {
            box.Parent = null;
            box.MouseLeave -= new System.EventHandler(box_MouseLeave);
            box.LostFocus -= new System.EventHandler(box_LostFocus);
        }

        public override void OnMouseLeave(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnMouseDown(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnMouseUp(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnDoubleClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void StartEdit(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override bool CanEdit() => true;

        public override void EndEdit()
        {
        }

        public override void SetEditValue(object value)
        {
        }
        #endregion
    }
}
