/*
 * Grid cell model for a nullable TimeSpan shown with a checkbox. Clicking the checkbox toggles the
 * value between null and zero, and editing opens a borderless text box over the cell. StartEdit
 * builds that box and wires its events back to the grid. GetEditValue parses the box's text, and
 * EndEdit hides the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
	public class TimeSpanCheckedCellModel : CellModel
    {
	    public enum TimeSpanCheckedCellModelState
	    {
		    Default,
		    Edit
	    }

		internal CellTextBox box;

		public TimeSpanCheckedCellModel(GridControl parent) : base(parent) {}

		public override void OnMouseUp(
			MouseEventArgs e,
			Point mousePos,
			Rectangle cellBounds,
			StyleInfo cellStyle)
		{
			// Columns flagged SpatieSelectieKolom accept clicks even when read-only; other columns
			// accept them only when editable.
			if (cellStyle.SpatieSelectieKolom || cellStyle.ReadOnly == false)
			{
				if (e.Button == MouseButtons.Left)
				{
					// The checkbox rectangle is measured from (0,0) with the cell's size, so
					// mousePos is compared as a cell-relative point; the cast requires the painter
					// to implement ICheckBoxMeasurerAdvansed.
					ICheckBoxMeasurerAdvansed cbma = (ICheckBoxMeasurerAdvansed)grid.Painter.GetCellPainter(cellStyle);
					Rectangle cbb = cbma.GetCheckBoxBoundary(new Point(0, 0), cellBounds.Size, cellStyle);
					if (cbb.Contains(mousePos))
					{
						object val = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex);
						// A null value becomes TimeSpan.Zero, and any non-null value, including
						// zero, becomes null.
						grid.ChangeCellValue(Cell.ColIndex, Cell.RowIndex, val == null ? (TimeSpan?)TimeSpan.Zero : null);
						grid.InvalidateCell(Cell, TimeSpanCheckedCellModelState.Default);
					}	
				}
			}
		}

		public override bool Focus()
		{
			if (box != null && this.State == CellModelState.Editing)
			{
				box.SelectAll();
				return box.Focus();
			}
			else
			{
				return false;
			}
		}

		public override void StartEdit(Rectangle cellBounds, StyleInfo cellStyle)
		{
			base.StartEdit(cellBounds, cellStyle);
			grid.InvalidateCell(Cell, TimeSpanCheckedCellModelState.Edit);
			// Narrows the box by 3 pixels on each side, so a 100-wide cell gives a 94-wide box.
			cellBounds.Inflate(-3, 0);
			// A box left over from an earlier edit is detached and disposed, so only one box ever
			// sits on the grid.
			if (box != null)
			{
				grid.Controls.Remove(box);
				box.Dispose();
				box = null;
			}
			this.box = new CellTextBox();
			box.BorderStyle = System.Windows.Forms.BorderStyle.None;
			box.BackColor = cellStyle.BackColor;
			box.AutoSize = true;
			box.Size = cellBounds.Size;
			box.Font = cellStyle.Font.GetFont().Font;
			box.ForeColor = cellStyle.ForeColor;
			var val = grid.GetCellValue(Cell.ColIndex, Cell.RowIndex) as TimeSpan?;
		    var defaultCellValueConverter = new DefaultCellValueConverter();
		    // A null value shows as zero in the converter's TimeFormat; this same text is kept as
		    // originalValue.
		    box.Text = (val ?? TimeSpan.Zero).ToString(defaultCellValueConverter.TimeFormat);
			// Centres the box vertically: a 20-high cell at Y=40 with a 14-high box gives top = 40
			// + 3 = 43.
			int top = ((cellBounds.Location.Y + (cellBounds.Height - box.Height) / 2));
			box.Location = new Point(cellBounds.Location.X, top);
			this.originalValue = box.Text;
			box.TextAlign = (System.Windows.Forms.HorizontalAlignment)cellStyle.TextAlignment;
			box.CharacterCasing = (System.Windows.Forms.CharacterCasing)cellStyle.CharacterCasing;
			if (cellStyle.MaxLength > 0)
			{
				box.MaxLength = cellStyle.MaxLength;
			}
			box.Parent = grid;
			box.KeyDown += new KeyEventHandler(this.box_KeyDown);
			box.KeyPress += new KeyPressEventHandler(this.box_KeyPress);
			box.KeyUp += new KeyEventHandler(this.box_KeyUp);
			box.LostFocus += new EventHandler(this.box_LostFocus);
			box.Focus();
		}

		public override bool CanEdit()
		{
			return true;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			grid.InvalidateCell(Cell, TimeSpanCheckedCellModelState.Default);
			// The box is only hidden here; it stays a child of the grid until the next StartEdit
			// replaces it, and box must be non-null.
			Win32.User.ShowWindow(this.box.Handle, Win32.User.SW_HIDE);
			this.State = CellModelState.Default;
		}

		public override object GetEditValue()
		{
            return FTimeSpan.ParseTimeSpanAdvanced(box.Text);
        }

		public override void SetEditValue(object value)
		{
			box.Text = value.ToString();
		}

		public override void OnKeyDown(KeyEventArgs e)
		{
			switch (this.State)
			{
				case CellModelState.Default:
					{
						if (e.KeyCode == Keys.End || e.KeyCode == Keys.Home)
						{
							e.Handled = true;
							grid.StartEditCell();
						}
					}
					break;
				default:
					{
						if (this.box != null)
						{
							Util.SendKeyDownMessage(box, e);
						}
					}
					break;
			}	
		}

		public override void OnKeyPress(KeyPressEventArgs e)
		{
			switch (State)
			{
				case CellModelState.Default:
					{
						// Printable ASCII from '!' to '~' starts an edit; a space does not.
						if (e.KeyChar >= ' ' && e.KeyChar <= '~' && e.KeyChar != ' ')
						{
							e.Handled = true;
							grid.StartEditCell();
						}	
					}
					break;
				default:
					{
						if (box != null)
						{
							box.PerformKeyPress(e.KeyChar);
						}	
					}
					break;
			}	
		}

		private void box_KeyDown(object sender, KeyEventArgs e)
		{
			// The grid sees each key first, and the box does nothing further with keys the grid
			// marks handled.
			grid.OnCurrentCellKeyDown(e);
			if (e.Handled)
			{
                return;
            }
			TextBox tb = (TextBox)sender;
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
						// Arrow keys move to another cell only when the caret is at the end
						// (Right) or at the start with nothing selected (Left); otherwise they
						// move the caret in the box.
						if (box.SelectionStart >= this.box.Text.Length)
						{
							grid.HandleKeyDown(e);
							e.Handled = true;
						}
					}
					break;
				case Keys.Left:
					{
						if (box.SelectionLength == 0 && box.SelectionStart == 0)
						{
							grid.HandleKeyDown(e);
							e.Handled = true;
						}
					}
					break;
			}
		}

        private void box_KeyPress(object sender, KeyPressEventArgs e)
        {
	        grid.OnCurrentCellKeyPress(e);
        }

        private void box_KeyUp(object sender, KeyEventArgs e)
        {
	        grid.OnCurrentCellKeyUp(e);
        }

		private void box_LostFocus(object sender, EventArgs e)
		{
			// Returning during EndEditing stops the edit's own focus loss from re-entering;
			// otherwise the edit is committed with EndEditCell(false) and cancelled if that
			// returns false.
			if (State == CellModelState.EndEditing)
			{
				return;
			}
			returnFocusToGrid = false;

			if (!grid.EndEditCell(false))
			{
				grid.CancelEdit();
			}
		}
	}
}
