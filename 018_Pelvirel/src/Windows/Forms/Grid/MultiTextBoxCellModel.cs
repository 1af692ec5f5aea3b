/*
 * Edits a cell with a borderless multiline MultiCellTextBox laid over the cell. StartEdit disposes
 * any previous box, builds a new one from the cell style and value, and wires its key and focus
 * events. The box forwards its key events to the grid's current-cell handlers before applying its
 * own Escape, Enter and arrow handling. EndEdit hides the box instead of removing it. Losing focus
 * ends the edit, or cancels it if ending fails. From the idle state, Home, End or a printable
 * non-space character starts editing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class MultiTextBoxCellModel : CellModel
	{
        /// <summary>
        /// The box is kept between edits: StartEdit replaces it and EndEdit only hides it.
        /// GetEditValue and SetEditValue therefore need StartEdit to have run at least once.
        /// </summary>
        internal MultiCellTextBox box;


        public MultiTextBoxCellModel(GridControl parent) : base(parent)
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
        }


        /// <summary>
        /// Focuses the box and selects all of its text, but only while editing; otherwise returns
        /// false.
        /// </summary>
        public override bool Focus()
		{
			if (box != null && State == CellModelState.Editing)
			{
				box.SelectAll();
				return (box.Focus());
			}
			return (false);
		}

		public override void StartEdit(Rectangle cellBounds, StyleInfo cellStyle)
		{
			base.StartEdit(cellBounds, cellStyle);
			// Shrinks the bounds by 1 px on every side, so 100x20 becomes 98x18.
			cellBounds.Inflate(-1, -1);

			// The previous box is detached and disposed before a new one is made, because EndEdit
			// only hides it.
			if (box != null)
			{
				grid.Controls.Remove(box);
				box.Dispose();
				box = null;
			}

			box = new MultiCellTextBox();
			box.BorderStyle = System.Windows.Forms.BorderStyle.None;
			box.BackColor = cellStyle.BackColor;
			box.AutoSize = true;
			box.Size = cellBounds.Size;
			box.Font = cellStyle.Font.GetFont().Font;
			box.Multiline = true;

			var editValue = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);

			// A null cell value shows as empty text.
			box.Text = editValue != null ? editValue.ToString() : "";

			// The leftover height is halved and rounded up when odd. Even whole-number font sizes
			// then move the box up 1 px.
			int xPlaats = 1 + cellBounds.Location.Y + (cellBounds.Height - box.Height) / 2 + ((cellBounds.Height - box.Height) % 2 > 0 ? 1 : 0);
			xPlaats -= ((int)cellStyle.Font.Size % 2 == 0) ? 1 : 0;

			Point boxPosition = new Point(cellBounds.Location.X, xPlaats);

			box.Location = boxPosition;

			originalValue = box.Text;

			box.TextAlign = (System.Windows.Forms.HorizontalAlignment)cellStyle.TextAlignment;

			// Setting Parent adds the box to the grid's controls.
			box.Parent = grid;
			box.KeyDown += new KeyEventHandler(box_KeyDown);
			box.KeyPress += new KeyPressEventHandler(box_KeyPress);
			box.KeyUp += new KeyEventHandler(box_KeyUp);
			box.LostFocus += new EventHandler(box_LostFocus);
			box.Focus();
		}

		public override bool CanEdit()
		{
			return (true);
		}

		/// <summary>
		/// After the base logic, the box's native window is hidden with SW_HIDE instead of being
		/// removed, and State is reset to Default.
		/// </summary>
		public override void EndEdit()
		{
            base.EndEdit();

            Win32.User.ShowWindow(box.Handle, Win32.User.SW_HIDE);
            State = CellModelState.Default;
        }

		public override object GetEditValue()
		{
			return box.Text;
		}

		public override void SetEditValue(object value)
		{
			// value must not be null, because ToString is called on it.
			box.Text = value.ToString();
		}

		public override void OnKeyDown(KeyEventArgs e)
		{
			// Niet starten als geen edit stoppen en cell navigeren
			if (State == CellModelState.Default)
			{
				// From the idle state only Home or End starts an edit, and the key is marked
				// handled. While editing, key-down is forwarded to the box through
				// Util.SendKeyDownMessage.
				if (e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
				{
					e.Handled = true;
					grid.StartEditCell();
				}
			}
			else
			{
				// Editing
				if (box != null)
				{
					Util.SendKeyDownMessage(box, e);
				}
			}
		}

		public override void OnKeyPress(KeyPressEventArgs e)
		{
			// Niet starten als geen edit stoppen en cell navigeren
			if (State == CellModelState.Default)
			{
				// Space is excluded, so from the idle state only characters from '!' to '~' start
				// an edit.
				if (e.KeyChar >= ' ' && e.KeyChar <= '~' && e.KeyChar != ' ')
				{
					e.Handled = true;
					grid.StartEditCell();
				}
			}
			else
			{
				// Editing
				if (box != null)
				{
					box.PerformKeyPress(e.KeyChar);
				}
			}
		}

		private void box_KeyDown(object sender, KeyEventArgs e)
		{
			// The grid's current-cell handler runs first. If it marks the key handled, all the
			// handling below is skipped.
			grid.OnCurrentCellKeyDown(e);

			if (!e.Handled)
			{

				var thisBox = (TextBox)sender;

				switch (e.KeyCode)
				{
					case Keys.Escape:
						grid.CancelEdit();
						e.Handled = true;
						break;

					case Keys.Enter:
						grid.EndEditCell(true);
						break;

					// Up and Down always leave the cell, while Left and Right leave it only at the
					// edges of the text.
					case Keys.Up:
					case Keys.Down:
						grid.HandleKeyDown(e);
						e.Handled = true;
						break;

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
		}

		private void box_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key press and key up are only relayed to the grid's current-cell handlers.
			grid.OnCurrentCellKeyPress(e);
		}

		private void box_KeyUp(object sender, KeyEventArgs e)
		{
			grid.OnCurrentCellKeyUp(e);
		}

        private void box_LostFocus(object sender,  EventArgs e)
        {
            // Nothing happens while State is EndEditing. Otherwise ReturnFocusToGrid is cleared
            // and the grid is asked to end the edit with false; if that returns false, the edit is
            // cancelled.
            if (State != CellModelState.EndEditing)
            {
                ReturnFocusToGrid = false;
                if (!grid.EndEditCell(false))
                {
                    grid.CancelEdit();
                }
            }
        }
    }
}
