using Pelvirel.UILibrary;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// A cell which can be used for in place editing of text.
    /// </summary>
    public class TextBoxCellModel : CellModel
    {
        internal CellTextBox box;
        /// <summary>
        /// The panel hosts box and owns it, so disposing the panel also disposes box.
        /// </summary>
        internal Panel editHost;

        /// <summary>
        /// Creates a new instance of the TextBoxCellModel class.
        /// </summary>
        /// <param name="parent"></param>
        public TextBoxCellModel(GridControl parent) : base(parent)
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
        /// Set focus to the edit portion of the cell.
        /// </summary>
        /// <returns>This method returns true if the focus was set</returns>
        public override bool Focus()
        {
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

            // Text bounds are taken from the raw cell bounds with theme-dependent padding, before
            // the host panel offset is applied.
            Rectangle textBounds = GridCellTextLayout.GetTextBoxTextBounds(cellBounds);

            // Get rid of the old one...
            if (editHost != null)
            {
                // When a host panel exists, removing and disposing it also disposes its child box,
                // so only the reference needs clearing here.
                grid.Controls.Remove(editHost);
                editHost.Dispose();
                editHost = null;
                box = null;
            }
            else if (box != null)
            {
                grid.Controls.Remove(box);
                box.Dispose();
                box = null;
            }

            box = new CellTextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            box.BackColor = cellStyle.BackColor;
            box.AutoSize = true;
            box.Font = cellStyle.Font.GetFont().Font;
            box.ForeColor = cellStyle.ForeColor;

            // Move the cell text into the control...
            object currentValue = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);

            //if true then the cell contains a RoundColorWithTextValue
            if (currentValue is RoundColorWithTextValue roundColorWithTextValue)
            {
                // Only the text part is edited; trailing spaces are trimmed here and for plain
                // values, so committing the edit removes them.
                box.Text = roundColorWithTextValue.Text?.TrimEnd();
            }
            else if(currentValue is List<PieValue>)
            {
                // Pie data has no text form, so editing starts empty.
                box.Text = "";
            }
            else
            {
                box.Text = currentValue?.ToString().TrimEnd() ?? "";
            }

            Rectangle editHostBounds = GridCellTextLayout.GetEditHostBounds(cellBounds);
            editHost = new Panel();
            editHost.BackColor = cellStyle.BackColor;
            editHost.Bounds = editHostBounds;

            // The width has to be set before the box's height is used to calculate the centred
            // edit bounds.
            box.Width = textBounds.Width;
            box.SetEditBounds(GridCellTextLayout.GetSingleLineEditBounds(editHostBounds, textBounds, box));

            originalValue = box.Text;
            box.TextAlign = (System.Windows.Forms.HorizontalAlignment)cellStyle.TextAlignment;
            box.CharacterCasing = (System.Windows.Forms.CharacterCasing)cellStyle.CharacterCasing;
            // MaxLength 0 or less means no limit, so the box keeps its default.
            if (cellStyle.MaxLength > 0)
                box.MaxLength = cellStyle.MaxLength;

            // The panel is parented before the box so the box's handle is created inside it;
            // OnHandleCreated then applies the edit bounds.
            editHost.Parent = grid;
            box.Parent = editHost;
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
            // Hiding the panel as well keeps its background from covering the cell after the edit
            // ends.
            if (editHost != null)
                Win32.User.ShowWindow(editHost.Handle, Win32.User.SW_HIDE);

            State = CellModelState.Default;
        }

        /// <summary>
        /// Query the value from the sub edit control.
        /// </summary>
        /// <returns>Returns a copy of the value from the edit control</returns>
        public override object GetEditValue()
        {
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
                if (e.KeyCode == Keys.End || e.KeyCode == Keys.Home)
                {
                    e.Handled = true;
                    grid.StartEditCell();
                }
            }
            else
            {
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
                    box.PerformKeyPress(e.KeyChar);
            }
        }

        private void box_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The grid sees the key first; the navigation below runs only if the grid did not
            // handle it.
            grid.OnCurrentCellKeyDown(e);
            if (!e.Handled)
            {
                TextBox t = (TextBox) sender;

                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            grid.CancelEdit();
                            e.Handled = true;
                        }
                        break;
                    case Keys.Enter:
                        {
                            // e.Handled is not set here, so the grid also receives the Enter key
                            // after the edit is committed.
                            grid.EndEditCell(true);
                        }
                        break;
                    case Keys.Up:
                    case Keys.Down:
                        {
                            grid.HandleKeyDown(e);
                            e.Handled = true;
                        }
                        break;
                    case Keys.Right:
                        {
                            // Right leaves the cell only when the caret is at or past the end of
                            // the text; otherwise it moves within the text.
                            if (box.SelectionStart >= t.Text.Length)
                            {
                                grid.HandleKeyDown(e);
                                e.Handled = true;
                            }
                        }
                        break;
                    case Keys.Left:
                        {
                            // Left leaves the cell only when the caret is at position 0 with no
                            // selection, so Shift+Left selections stay inside the text.
                            if (box.SelectionLength == 0 && box.SelectionStart == 0)
                            {
                                grid.HandleKeyDown(e);
                                e.Handled = true;
                            }
                        }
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
            if (State != CellModelState.EndEditing)
            {
                // Focus moved somewhere else on purpose, so it must not be pulled back to the
                // grid; if the commit fails, the edit is cancelled.
                returnFocusToGrid = false;
                if (!grid.EndEditCell(false))
                    grid.CancelEdit();
            }
        }
    }

    /// <summary>
    /// Works out the pixel rectangles for editors inside a cell; every width and height is at least
    /// 1, so tiny cells never give empty or negative sizes.
    /// </summary>
    internal static class GridCellTextLayout
    {
        private const int ComboBoxButtonWidth = 14;
        private const int CellBorderThickness = 1;

        private static readonly Padding ModernTextBoxTextPadding = new Padding(6, 1, 6, 1);
        private static readonly Padding OriginalTextBoxTextPadding = new Padding(3, 1, 3, 1);
        private static readonly Padding ComboBoxTextPadding = new Padding(3, 1, 3, 1);

        public static Rectangle GetTextBoxTextBounds(Rectangle cellBounds)
        {
            return ApplyPadding(cellBounds, Global.ThemeColorsEnabled ? ModernTextBoxTextPadding : OriginalTextBoxTextPadding);
        }

        public static Rectangle GetComboBoxTextBounds(Rectangle cellBounds)
        {
            return ApplyPadding(cellBounds, ComboBoxTextPadding);
        }

        public static Rectangle GetComboBoxEditBounds(Rectangle cellBounds)
        {
            Rectangle textBounds = GetComboBoxTextBounds(cellBounds);
            textBounds.Width = Math.Max(1, textBounds.Width - ComboBoxButtonWidth);
            return textBounds;
        }

        /// <summary>
        /// Leaves 1 pixel for the grid line at the top, bottom and right; for example, cell
        /// (10,20,100,24) gives host (10,21,99,22).
        /// </summary>
        public static Rectangle GetEditHostBounds(Rectangle cellBounds)
        {
            return new Rectangle(
                cellBounds.X,
                cellBounds.Y + CellBorderThickness,
                Math.Max(1, cellBounds.Width - CellBorderThickness),
                Math.Max(1, cellBounds.Height - (CellBorderThickness * 2)));
        }

        /// <summary>
        /// Converts the text bounds into coordinates relative to the host panel and centres the box
        /// vertically inside them.
        /// </summary>
        public static Rectangle GetSingleLineEditBounds(Rectangle hostBounds, Rectangle textBounds, TextBox textBox)
        {
            return new Rectangle(
                textBounds.X - hostBounds.X,
                textBounds.Y - hostBounds.Y + GetCenteredOffset(textBounds.Height, textBox.Height),
                Math.Max(1, textBounds.Width),
                textBox.Height);
        }

        public static int GetCenteredOffset(int containerSize, int contentSize)
        {
            // Rounds the odd leftover pixel down, since the +1 is added before dividing; for
            // example, container 20 and content 15 gives (5+1)/2=3. The result is 0 when the
            // content is taller than the container.
            return Math.Max(0, (containerSize - contentSize + 1) / 2);
        }

        private static Rectangle ApplyPadding(Rectangle bounds, Padding padding)
        {
            return new Rectangle(
                bounds.X + padding.Left,
                bounds.Y + padding.Top,
                Math.Max(1, bounds.Width - padding.Left - padding.Right),
                Math.Max(1, bounds.Height - padding.Top - padding.Bottom));
        }
    }

    internal class CellTextBox : TextBox
    {
        private const int EM_SETMARGINS = 0x00D3;
        private const int EC_LEFTMARGIN = 0x0001;
        private const int EC_RIGHTMARGIN = 0x0002;

        /// <summary>
        /// Without this flag, a handle created before SetEditBounds would apply empty bounds.
        /// </summary>
        private bool hasEditBounds;
        private Rectangle editBounds;

        public void SetEditBounds(Rectangle bounds)
        {
            hasEditBounds = true;
            editBounds = bounds;

            Bounds = bounds;
            ApplyEditBounds();
        }

        /// <summary>
        /// Edit bounds may be set before the handle exists, so they are applied again once the
        /// native window is created.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyEditBounds();
        }

        private void ApplyEditBounds()
        {
            if (!hasEditBounds || !IsHandleCreated)
                return;

            int index = EC_LEFTMARGIN | EC_RIGHTMARGIN;
            // With IntPtr.Zero as the margin value, both inner margins are set to zero so the text
            // starts exactly at the padded text bounds.
            Win32.User.SendMessage(Handle, EM_SETMARGINS, index, IntPtr.Zero);
            // MoveWindow is called on the native window in addition to setting Bounds, so the
            // layout AutoSize produced is overwritten.
            Win32.User.MoveWindow(Handle, editBounds.X, editBounds.Y, editBounds.Width, editBounds.Height, 1);
        }

        protected override bool IsInputChar(char charCode)
        {
            return true;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }

        /// <summary>
        /// Only Ctrl+C and Ctrl+V are handled here; other Ctrl combinations return false and keep
        /// the normal TextBox behaviour.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = false;
            if ((keyData & Keys.Control) == Keys.Control)
            {
                switch (keyData & ~Keys.Control)
                {
                    case Keys.C:
                        Copy();
                        handled = true;
                        break;

                    case Keys.V:
                        Paste();
                        handled = true;
                        break;
                }
            }
            return handled;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter (13) and Escape (27) are swallowed and never raise KeyPress, so they are
            // neither inserted nor beeped; they are handled in KeyDown instead.
            if (e.KeyChar == 13 || e.KeyChar == 27)
            {
                e.Handled = true;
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
            keyPress.WParam = (IntPtr)key;
            WndProc(ref keyPress);
        }
    }
}
