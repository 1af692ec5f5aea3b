using System;
using System.Drawing;
using System.Windows.Forms;

using Pelvirel.Windows.Forms;
using Pelvirel.UILibrary;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// A cell which can be used for in place editing of RTF text.
    /// </summary>
    public class RichTextBoxCellModel : CellModel
    {
        /// <summary>
        /// The editor is recreated on every StartEdit and stays on the grid, hidden, after EndEdit.
        /// </summary>
        internal RichCellTextBox box;

        /// <summary>
        /// Creates a new instance of the RichTextBoxCellModel class.
        /// </summary>
        /// <param name="parent"></param>
        public RichTextBoxCellModel(GridControl parent) : base(parent)
        {
        }

        /// <summary>
        /// Occurs when the mouse pointer is moved over a cell.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.MouseEventArgs that contains the event data.</param>
        /// <param name="mousePos">The local mouse position relative to the upper left of the cell</param>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cell style used to paint the cell</param>
        public override void OnMouseMove(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        /// <summary>
        /// Occurs when the mouse pointer enters a cell.
        /// </summary>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cell style used to paint the cell</param>
        public override void OnMouseEnter(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        /// <summary>
        /// Occurs when the mouse pointer leaves the cell bounds.
        /// </summary>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cell style used to paint the cell</param>
        public override void OnMouseLeave(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        /// <summary>
        /// Occurs when the mouse pointer is over a cell and a mouse button is pressed.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.MouseEventArgs that contains the event data.</param>
        /// <param name="mousePos">The local mouse position relative to the upper left of the cell</param>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cell style used to paint the cell</param>
        public override void OnMouseDown(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        /// <summary>
        /// Occurs when the mouse pointer is over a cell and a mouse button is released.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.MouseEventArgs that contains the event data.</param>
        /// <param name="mousePos">The local mouse position relative to the upper left of the cell</param>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cell style used to paint the cell</param>
        public override void OnMouseUp(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        /// <summary>
        /// Occurs when a cell is clicked.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.MouseEventArgs that contains the event data.</param>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cell style used to paint the cell</param>
        public override void OnClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        /// <summary>
        /// Occurs when the mouse is double clicked over a cell.  OnMouseDown followed by OnClick(1st click) then OnClick(2nd click) then OnDoubleClick then OnMouseUp.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.MouseEventArgs that contains the event data.</param>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cell style used to paint the cell</param>
        public override void OnDoubleClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        /// <summary>
        /// Gets a value indicating whether the cell model is text based. If true, appends will be handled
        /// by the control and performed by setting the value ToString() + append
        /// </summary>
        public override bool IsTextBased => false;

        /// <summary>
        /// Set focus to the edit portion of the cell.
        /// </summary>
        /// <returns>This method returns true if the focus was set</returns>
        public override bool Focus()
        {
            // Focus is only taken while editing, so a stale hidden box from an earlier session
            // never takes it.
            if (box != null && State == CellModelState.Editing)
            {
                box.SelectAll();
                return box.Focus();
            }
            return false;
        }

        /// <summary>
        /// Called to initialize any subcontrols for an in place editing session.
        /// </summary>
        /// <param name="cellBounds">The cell bounds</param>
        /// <param name="cellStyle">The cells style</param>
        public override void StartEdit(Rectangle cellBounds, StyleInfo cellStyle)
        {
            base.StartEdit(cellBounds, cellStyle);

            // Shrinks the editor by 2 pixels on each side horizontally and 1 vertically; for
            // example, a 100x20 cell gives a 96x18 area.
            cellBounds.Inflate(-2, -1);

            // Get rid of the old one...
            if (box != null)
            {
                // The previous box keeps its key and focus handlers, so it has to leave the grid
                // and be disposed before a new one is wired up.
                grid.Controls.Remove(box);
                box.Dispose();
                box = null;
            }

            box = new RichCellTextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            box.BackColor = cellStyle.BackColor;
            box.AutoSize = true;
            box.Size = cellBounds.Size;
            box.Font = cellStyle.Font.GetFont().Font;

            // Move the cell text into the control...
            object currentValue = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);
            if (currentValue != null)
            {
                string s = currentValue.ToString();
                // Values that start with an RTF header are loaded as formatted text; anything else
                // is loaded as plain text.
                if (s.StartsWith("{\\rtf"))
                    box.Rtf = s;
                else
                    box.Text = s;
            }

            // Position the textbox in the middle of the cellBounds
            int y = 1 + cellBounds.Location.Y + (cellBounds.Height - box.Height) / 2 + ((cellBounds.Height - box.Height) % 2 > 0 ? 1 : 0);
            // Odd remainders round the box down by one pixel, and even font sizes move it back up
            // by one, which keeps the text vertically centred.
            y -= ((int) cellStyle.Font.Size) % 2 == 0 ? 1 : 0;

            box.Location = new Point(cellBounds.Location.X, y);
            // The plain text is recorded, not the RTF, so formatting-only changes are not compared
            // against the original.
            originalValue = box.Text;
            // The box is parented to the grid only after its size, font and text are set, so it
            // first appears already laid out.
            box.Parent = grid;
            box.KeyDown += new System.Windows.Forms.KeyEventHandler(box_KeyDown);
            box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(box_KeyPress);
            box.KeyUp += new System.Windows.Forms.KeyEventHandler(box_KeyUp);
            box.LostFocus += new EventHandler(box_LostFocus);

            box.Focus();
        }

        /// <summary>
        /// Used to determine if the cell can be transitioned into edit mode.
        /// </summary>        
        /// <returns>If true, the cell can transition into edit mode</returns>
        public override bool CanEdit()
        {
            return true;
        }

        /// <summary>
        /// Invoked when in place editing ends.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Hide sub controls
            Win32.User.ShowWindow(box.Handle, Win32.User.SW_HIDE);

            State = CellModelState.Default;
        }

        /// <summary>
        /// Query the value from the sub edit control.
        /// </summary>
        /// <returns>Returns a copy of the value from the edit control</returns>
        public override object GetEditValue()
        {
            // Cells whose stored value is RTF get the formatted text back; other cells get plain text.
            object currentValue = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);
            if (currentValue != null && currentValue.ToString().StartsWith("{\\rtf"))
                return box.Rtf;
            return box.Text;
        }

        /// <summary>
        /// Update the edit value in the control.
        /// </summary>
        /// <param name="value">The value to set into the control</param>
        public override void SetEditValue(object value)
        {
            box.Text = value.ToString();
        }

        /// <summary>
        /// Invoked when a key is down in a cell and the operating system's repsonse to the pressing of a key is required.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.KeyEventArgs that contains the event data.</param>
        public override void OnKeyDown(KeyEventArgs e)
        {
            if (State == CellModelState.Default)
            {
                // In the default state, Home and End start editing instead of moving within the
                // grid; all other keys are left for the grid.
                if (e.KeyCode == Keys.End || e.KeyCode == Keys.Home)
                {
                    e.Handled = true;
                    grid.StartEditCell();
                }
            }
            else
            {
                // While editing, key downs are forwarded to the editor so that keys arriving at
                // the grid still reach the text.
                if (box != null)
                    Util.SendKeyDownMessage(box, e);
            }
        }

        /// <summary>
        /// Invoked when a key is pressed in a cell and the operating system's response to the pressing of a character key is required
        /// </summary>
        /// <param name="e">A System.Windows.Forms.KeyPressEventArgs that contains the event data.</param>
        public override void OnKeyPress(KeyPressEventArgs e)
        {
            if (State == CellModelState.Default)
            {
                // Only printable ASCII characters other than space start an edit; space and
                // control characters are left for the grid.
                if (e.KeyChar >= ' ' && e.KeyChar <= '~' && e.KeyChar != ' ')
                {
                    e.Handled = true;
                    grid.StartEditCell();
                }
            }
            else
            {
                if (box != null)
                {
                    // The key that started the edit is replayed into the new box so the first
                    // character is not lost.
                    box.PerformKeyPress(e.KeyChar);
                }
            }
        }

        private void box_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The grid sees the key first and can mark it handled; Escape then cancels only when
            // the grid left it alone.
            grid.OnCurrentCellKeyDown(e);
            if (!e.Handled)
            {
                RichTextBox t = (RichTextBox) sender;
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        grid.CancelEdit();
                        e.Handled = true;
                        break;
                }
            }
        }

        private void box_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            grid.OnCurrentCellKeyPress(e);
        }

        private void box_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            grid.OnCurrentCellKeyUp(e);
        }

        private void box_LostFocus(object sender, EventArgs e)
        {
            // Focus is lost during a normal end of editing as well, so this check stops the
            // end-edit from running twice.
            if (State != CellModelState.EndEditing)
            {
                // Focus moved somewhere else on purpose, so it must not be pulled back to the
                // grid.
                ReturnFocusToGrid = false;
                // If the value cannot be committed, the edit is cancelled so the cell never stays
                // half edited.
                if (!grid.EndEditCell(false))
                    grid.CancelEdit();
            }
        }
    }

    internal class RichCellTextBox : RichTextBox
    {
        /// <summary>
        /// Every character and key is treated as input so that dialog processing does not take Tab,
        /// Enter or the arrow keys away from the grid's handlers.
        /// </summary>
        protected override bool IsInputChar(char charCode)
        {
            return true;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = false;

            // Every Ctrl combination is reported as handled, but only Ctrl+C and Ctrl+V do
            // anything; other shortcuts such as Ctrl+A or Ctrl+Z are swallowed.
            if ((keyData & Keys.Control) == Keys.Control)
            {
                handled = true;
                switch (keyData & ~Keys.Control)
                {
                    case Keys.C:
                        Copy();
                        break;

                    case Keys.V:
                        Paste();
                        break;
                }
            }

            return handled;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter (13) and Escape (27) are marked handled so the rich text box does not insert
            // them, while base still raises KeyPress for the grid.
            if (e.KeyChar == 13 || e.KeyChar == 27)
            {
                e.Handled = true;

                // Send the key press event to the cell
                base.OnKeyPress(e);
            }
            else
                base.OnKeyPress(e);
        }

        /// <summary>
        /// Sends WM_CHAR straight to the window procedure, so the character is typed at the caret
        /// as though the user had pressed it.
        /// </summary>
        public void PerformKeyPress(char key)
        {
            Message keyPress = new Message();
            keyPress.HWnd = this.Handle;
            keyPress.Msg = Win32.User.WM_CHAR;
            keyPress.WParam = (IntPtr) key;

            WndProc(ref keyPress);
        }
    }
}
