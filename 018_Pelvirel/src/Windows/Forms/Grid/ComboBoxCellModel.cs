/*
 * Combo box cell editing: a double click or a printable key starts an edit, which places a
 * borderless text box over the cell and opens a list popup for it. Key and wheel input on the box
 * goes to the popup first, and only then to the grid for Escape, Enter and arrow navigation. A
 * value picked in the popup is written to the box and ends the edit, while GetEditValue reads the
 * popup's selection rather than the box text. EndEdit removes the box and closes the popup.
 */
using System.Windows.Forms;

using Pelvirel.Windows.Forms.Popup;

using ListBoxItem = Pelvirel.Windows.Forms.Popup.ListBoxItem;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
using Point = System.Drawing.Point;

namespace Pelvirel.Windows.Forms.Grid
{
    using System.Drawing;

    /// <summary>
    /// Model for edit controls presented in the grid. 
    /// </summary>
    public class ComboBoxCellModel : CellModel, IPopupValueReceiver
    {
        /// <summary>
        /// Static, so all combo box models share one popup slot, replaced on every StartEdit; the
        /// handlers use ?. because it is null before the first edit.
        /// </summary>
        internal static ListBoxPopup listPopup;

        public ComboBoxCellModel(GridControl parent)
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
        }

        public override void OnMouseUp(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public override void OnDoubleClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
            grid.StartEditCell(Cell);
        }
        #endregion

        internal CellTextBox box;

        public override void StartEdit(Rectangle cellBounds, StyleInfo cellStyle)
        {
            base.StartEdit(cellBounds, cellStyle);

            var originalBounds = cellBounds;
            // The text box sits 3 pixels in from each side and 1 from top and bottom, shifted 1
            // pixel right unless the alignment is GeneralAlign; its width leaves a further 14
            // pixels free.
            cellBounds.Inflate(-3, -1);
            cellBounds.Offset(cellStyle.TextAlignment == TextAlignEnum.GeneralAlign ? 0 : 1, 0);

            box = new()
            {
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                BackColor = cellStyle.BackColor,
                AutoSize = true,
                Size = new Size(cellBounds.Width - 14, cellBounds.Height),
                Font = cellStyle.Font.GetFont().Font
            };

            var value = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);
            box.Text = value == null ? "" : value.ToString();

            // Centres the box vertically, rounding up: a 20-pixel cell with a 15-pixel box gives Y
            // + 1 + 2 + 1 = Y + 4, and an even whole font size such as 10 then lifts it to Y + 3.
            int y = 1 + cellBounds.Location.Y + (cellBounds.Height - box.Height) / 2 + ((cellBounds.Height - box.Height) % 2 > 0 ? 1 : 0);
            y -= (int)cellStyle.Font.Size % 2 == 0 ? 1 : 0;
            box.Location = new Point(cellBounds.Location.X, y);

            // The snapshot for HasValueChanged is the displayed text.
            originalValue = box.Text;

            // The cast relies on TextAlignEnum values numerically matching HorizontalAlignment.
            box.TextAlign = (System.Windows.Forms.HorizontalAlignment)cellStyle.TextAlignment;
            grid.Controls.Add(box);

            box.KeyDown += new KeyEventHandler(box_KeyDown);
            box.KeyPress += new KeyPressEventHandler(box_KeyPress);
            box.KeyUp += new KeyEventHandler(box_KeyUp);
            box.MouseWheel += new MouseEventHandler(box_MouseWheel);
            box.Focus();

            // A new popup is made per edit; items and the preselected value are filled in only
            // when the style carries a ComboBoxCellInfo.
            listPopup = new(this);
            if (cellStyle.CellTypeInfo is ComboBoxCellInfo ctInfo)
            {
                listPopup.SetListBoxItems(ctInfo.Items, ctInfo.SelectedValue);
            }

            // The popup is placed from the uninflated cell bounds, not the shrunk text box area.
            GridCellInfo celInfoInclBoundary = new(Cell, originalBounds.Location, originalBounds);
            grid.ShowPopupWindow(listPopup, celInfoInclBoundary);
        }

        private void box_MouseWheel(object sender, MouseEventArgs e)
        {
            listPopup?.ProcessMouseWheel(e);
        }

        public override bool CanEdit()
        {
            return true;
        }

        /// <summary>
        /// reset the grid control and destroy the editting control.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            grid.Controls.Remove(box);
            grid.ClosePopupWindow();
        }

        public override object GetEditValue() => listPopup.SelectedValue;

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            // Printable ASCII from space to tilde starts an edit when idle; during editing, key
            // presses reaching the model are forwarded to the text box.
            if (State == CellModelState.Default)
            {
                if (e.KeyChar >= ' ' && e.KeyChar <= '~')
                {
                    e.Handled = true;
                    grid.StartEditCell();
                }
            }
            else
            {
                box?.PerformKeyPress(e.KeyChar);
            }
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox edit = (TextBox)sender;
            // The popup sees the key first, so Up and Down go to the grid only if the popup left
            // them unhandled.
            listPopup?.ProcessKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    grid.CancelEdit();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    // Enter ends the edit through the grid passing true; a popup pick passes false
                    // instead.
                    grid.EndEditCell(true);
                    break;
                case Keys.Down:
                case Keys.Up:
                    if (!e.Handled)
                    {
                        grid.HandleKeyDown(e);
                        e.Handled = true;
                    }
                    break;
                // Right and Left leave the box for grid navigation only when the caret is already
                // at the end, or at the start with nothing selected.
                case Keys.Right:
                    if (box.SelectionStart >= box.Text.Length)
                    {
                        grid.HandleKeyDown(e);
                        e.Handled = true;
                    }
                    break;
                case Keys.Left:
                    if (box.SelectionLength == 0 && box.SelectionStart == 0)
                    {
                        grid.HandleKeyDown(e);
                        e.Handled = true;
                    }
                    break;
            }
        }

        #region IPopupValueReceiver Members
        public virtual void OnPopupValue(PopupBase sender, object value)
        {
            box.Text = value?.ToString() ?? "";
            grid.EndEditCell(false);
        }

        /// <summary>
        /// Mirrors the popup's current value into the box without ending the edit.
        /// </summary>
        public virtual void OnPopupValueChanged(PopupBase sender, object value)
        {
            box.Text = value.ToString();
        }
        #endregion

        private void box_KeyUp(object sender, KeyEventArgs e)
        {
            listPopup?.ProcessKeyUp(e);
        }

        private void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            listPopup?.ProcessKeyPress(e);
        }
    }
}
