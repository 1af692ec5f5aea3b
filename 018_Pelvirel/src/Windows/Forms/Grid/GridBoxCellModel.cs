/*
 * Edits a cell by pairing a borderless text box laid over the cell with a GridBoxPopup list fed
 * from the cell's GridBoxCellInfo.DataSource. StartEdit builds both. As the user types,
 * box_KeyPress works out the text that would result, asks the popup to seek a matching entry, and
 * on a match replaces the box text with that entry. Key-down and key-up events go to the popup
 * first. Arrow keys at the edges of the text, and Up/Down, move to other cells through the grid. A
 * value picked in the popup is written to the box and ends the edit. GetEditValue returns the
 * popup's SelectedValue, not the box text.
 */
using HorzAlignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Pelvirel.Windows.Forms.Popup;
using ValraTro.WinForms;

namespace Pelvirel.Windows.Forms.Grid
{
	public class GridBoxCellModel : CellModel, IPopupValueReceiver
    {
        /// <summary>
        /// Text box for the current edit, replaced on every StartEdit.
        /// </summary>
        internal CellTextBox box;
        /// <summary>
        /// This field is static, so every GridBoxCellModel instance shares the popup created by the
        /// most recent StartEdit; GetEditValue reads from it.
        /// </summary>
        internal static GridBoxPopup popup;

        public GridBoxCellModel(GridControl parent) : base(parent)
        {
        }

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


        public override void StartEdit(Rectangle cellBounds, StyleInfo cellStyle)
        {

            Debug.Assert(cellStyle.Font != null, "Geen GridFont in StartEdit GridBoxCellModel");

            base.StartEdit(cellBounds, cellStyle);
            // gridBounds keeps the unshrunk cell rectangle for placing the popup. cellBounds loses
            // 3 px on each horizontal side and 1 px on each vertical side for the box.
            Rectangle gridBounds = cellBounds;
            cellBounds.Inflate(-3, -1);
            // Tweak in geval er een rechts(dus extra lijn-kolom) staat
            cellBounds.Offset(cellStyle.TextAlignment != HorzAlignment.Left ? 1 : 0, 0);

            box = new CellTextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.None;

            box.BackColor = cellStyle.BackColor;
            box.AutoSize = true;
            // The width leaves 14 px free at the right of the shrunk bounds: a 100 px cell gives
            // 94 - 14 = 80 px.
            box.Size = new Size(cellBounds.Width - 14 , cellBounds.Height);
            box.Font = cellStyle.Font.GetFont().Font;
            var editValue = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);
            box.Text = editValue != null ? editValue.ToString() : "";

            // This centres the box vertically and rounds an odd leftover up. With a shrunk height
            // of 20, a 15 px box and a top of 10, the offset is 2 + 1, giving 1 + 10 + 3 = 14. An
            // even whole-number font size then moves the box up to 13. A negative leftover is not
            // rounded, because its remainder is not above zero.
            int xPlaats = 1 + cellBounds.Location.Y + (cellBounds.Height - box.Height) / 2 + ((cellBounds.Height - box.Height) % 2 > 0 ? 1 : 0);
            xPlaats -= ((int)cellStyle.Font.Size % 2 == 0) ? 1 : 0;

            var boxPosition = new Point(cellBounds.Location.X , xPlaats);

            box.Location = boxPosition;

            originalValue = box.Text;

            // The grid alignment is cast to the WinForms enum, which relies on both enums sharing
            // numeric values.
            box.TextAlign = (System.Windows.Forms.HorizontalAlignment)cellStyle.TextAlignment;
            grid.Controls.Add(box);
            box.KeyDown += new KeyEventHandler(box_KeyDown);
            box.KeyPress += new KeyPressEventHandler(box_KeyPress);
            box.KeyUp += new KeyEventHandler(box_KeyUp);
            box.Focus();


            // The popup is built after the box so that it can seek the box's starting text. The
            // cast requires the cell style to carry a GridBoxCellInfo.
            popup = new GridBoxPopup(this, ((GridBoxCellInfo)cellStyle.CellTypeInfo).DataSource);
            // The popup is anchored to the full cell rectangle saved before shrinking.
            var leftTopBox = new GridCellInfo(Cell, gridBounds.Location, gridBounds);
            grid.ShowPopupWindow(popup, leftTopBox);
            popup.SeekValueText(box.Text);
        }


        public override bool CanEdit()
        {
            return (true);
        }

        public override void EndEdit()
        {
            // This removes the box and closes the grid's popup window. The static popup field
            // still holds its reference, which GetEditValue reads.
            base.EndEdit();
            grid.Controls.Remove(box);
            grid.ClosePopupWindow();
        }

        public override object GetEditValue()
        {
            // Returns the popup's selected value, not the text typed in the box.
            return popup.SelectedValue;
        }

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            // Niet starten als geen edit stoppen en cell navigeren
            if (State == CellModelState.Default)
            {
                // From the idle state only printable ASCII starts an edit. While editing, the
                // character is replayed into the box with PerformKeyPress.
                if (e.KeyChar >= ' ' && e.KeyChar <= '~')
                {
                    e.Handled = true;
                    grid.StartEditCell();
                }
            }
            else if (box != null)
            {
                box.PerformKeyPress(e.KeyChar);
            }
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            var thisBox = (TextBox)sender;

            // The popup sees every key first. Up and Down go on to the grid only if the popup left
            // them unhandled.
            if (popup != null)
            {
                popup.ProcessKeyDown(e);
            }

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    grid.CancelEdit();
                    e.Handled = true;
                    break;

                case Keys.Enter:
                    grid.EndEditCell(true);
                    break;

                // Left leaves the cell only when the caret is at position 0 with nothing selected,
                // and Right only when the caret is at or past the end of the text. Otherwise the
                // box moves the caret itself.
                case Keys.Left:
                    if (box.SelectionLength == 0 && box.SelectionStart == 0)
                    {
                        grid.HandleKeyDown(e);
                        e.Handled = true;
                    }
                    break;

                case Keys.Right:
                        if (box.SelectionStart >= box.Text.Length)
                        {
                            grid.HandleKeyDown(e);
                            e.Handled = true;
                        }
                    break;

                case Keys.Up:
                case Keys.Down:
                    if (!e.Handled)
                    {
                        grid.HandleKeyDown(e);
                        e.Handled = true;
                    }
                    break;
            }

        }

        public virtual void OnPopupValue(PopupBase sender, object value)
        {
            // A value chosen in the popup must be a ValueTextItem. Its text fills the box, and the
            // edit ends with false.
            box.Text = ((ValueTextItem)value).Text;
            grid.EndEditCell(false);
        }

        public virtual void OnPopupValueChanged(PopupBase sender, object value)
        {
            // A changed popup selection only previews its text in the box; the edit stays open.
            box.Text = ((ValueTextItem)value).Text;
        }

        private void box_KeyUp(object sender, KeyEventArgs e)
        {
            if (popup != null)
            {
                popup.ProcessKeyUp(e);
            }
        }


        private void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (popup != null)
            {
                // Backspace is left to the text box to handle normally. When there is no popup,
                // every character is typed normally.
                if (e.KeyChar == (char)Keys.Back)
                {
                    e.Handled = false;
                    return;
                }
                // Any other character is handled here instead of being typed. If "ab" has been
                // typed with the caret at 2, pressing 'c' seeks "abc". If "abcde" is found, the
                // box shows it with the caret at 3. Without a match the box text stays unchanged.
                string toSeek = GetBoxTextOnCharInput(e.KeyChar);
                string found;
                if (popup.SeekValueText(toSeek, out found))
                {
                    var position = box.SelectionStart;
                    box.Text = found;
                    box.SelectionStart = position + 1;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds the text as it would read after typing c, with c replacing any selection. For
        /// "hello" with "ell" selected (start 1, length 3) and c = 'a', this gives "h" + "a" + "o"
        /// = "hao".
        /// </summary>
        private string GetBoxTextOnCharInput(char c)
        {
            string boxText = this.box.Text;
            string stringBegin = boxText.SubStr(0, box.SelectionStart);
            string stringEnd = boxText.SubStr(box.SelectionStart + box.SelectionLength);

            return $"{stringBegin}{c}{stringEnd}";
        }

        public override bool AllowAutoEndEdit
        {
            get
            {
                // Automatic end of edit is turned off for this cell type.
                return false;
            }
        }
    }
}
