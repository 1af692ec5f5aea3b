/*
 * Read-only grid for popups that takes no focus and cannot resize columns. Hovering makes a cell
 * current, and SelectedValue asks the provider, which must be an IPopupGridDataProvider, for the
 * current row's text. The context menu is suppressed.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public class PopupGridControl : GridControl
    {
        public PopupGridControl()
        {
            this.ReceiveFocus = false;
            this.ReadOnly = true;
            this.AllowResizeColumns = false;
        }

        public object? SelectedValue =>
            ((IPopupGridDataProvider)this.dataProvider).GetRowValueText(this.model.CurrentCell.RowIndex);

        protected override void OnMouseEnterGridCell(GridCellInfo cell, System.Drawing.Rectangle cellBounds)
        {
            base.OnMouseEnterGridCell(cell, cellBounds);
            this.MoveCurrentCellTo(cell.Cell.ColIndex, cell.Cell.RowIndex, true, false);
        }

        protected override void ShowContextMenu(System.Drawing.Point mousePos)
        {
        }
    }
}
