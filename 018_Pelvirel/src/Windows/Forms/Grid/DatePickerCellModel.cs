/*
 * Edits a cell's DateTime value in place with a MyDateTimePicker that StartEdit creates over the
 * cell and adds to the grid's controls. Editing starts on a double-click, or when a printable key
 * is pressed while the cell is idle. While the cell is editing, key presses are forwarded to the
 * picker. Escape asks the grid to cancel and Enter asks it to end the edit. EndEdit removes the
 * picker and GetEditValue returns its date, so both depend on the box field that StartEdit sets.
 */
using HorzAlignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment;
using System;
using System.Drawing;
using System.Windows.Forms;

using Pelvirel.Windows.Forms.Popup;

namespace Pelvirel.Windows.Forms.Grid
{
    public class DatePickerCellModel : CellModel, IPopupValueReceiver
    {
        /// <summary>
        /// A new picker is created on every StartEdit; EndEdit removes it from the grid but this
        /// field keeps the reference.
        /// </summary>
        internal MyDateTimePicker box;

        public DatePickerCellModel(GridControl parent) : base(parent)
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

        public override void StartEdit(Rectangle cellBounds,  StyleInfo cellStyle)
        {
            base.StartEdit(cellBounds, cellStyle);

            // The bounds lose 2 px on each horizontal side and 2 px in height, so a 100x20 cell
            // becomes 96x18 before the alignment offset below.
            cellBounds.Inflate(-2, 0);
            cellBounds.Height -= 2;

            // Tweak in geval er een rechts(dus extra lijn-kolom) staat
            cellBounds.Offset(cellStyle.TextAlignment != HorzAlignment.Left ? 1 : 0, 0);

            // A fresh picker is built for each edit, using the custom display format
            // FDate.ddMMyyyy.
            box = new MyDateTimePicker();
            box.BackColor = cellStyle.BackColor;
            Size boxSize = new Size(cellBounds.Width, cellBounds.Height);
            box.Font = cellStyle.Font.GetFont().Font;
            box.Format = DateTimePickerFormat.Custom;
            box.CustomFormat = FDate.ddMMyyyy;

            // The raw cell value is unboxed to DateTime, so a null or non-DateTime value makes
            // this cast throw. A value at either DateTime extreme, such as the default MinValue,
            // is replaced by FDate.MyToday().
            var value = (DateTime)grid.GetCellValueRaw(Cell.ColIndex, Cell.RowIndex);
            if (value <= DateTime.MinValue || value >= DateTime.MaxValue)
            {
                value = FDate.MyToday();
            }

            box.Value = value;

            // The picker sits one pixel below the shrunk top edge, and Bounds moves the native
            // window directly.
            int xPlaats = cellBounds.Location.Y + 1;
            var boxPosition = new Point(cellBounds.Location.X, xPlaats);

            box.Bounds = new Rectangle(boxPosition, boxSize);

            // The starting date is recorded in originalValue before the picker is shown.
            originalValue = box.Value;

            // Key handlers are attached after the picker joins the grid's controls; focus then
            // moves to it.
            grid.Controls.Add(box);
            box.KeyDown += new KeyEventHandler(box_KeyDown);
            box.KeyPress += new KeyPressEventHandler(box_KeyPress);
            box.KeyUp += new KeyEventHandler(box_KeyUp);
            box.Focus();
        }

        public override bool CanEdit()
        {
            return (true);
        }

        public override void EndEdit()
        {
            // The base end-edit logic runs before the picker is detached from the grid.
            base.EndEdit();
            grid.Controls.Remove(box);
        }

        public override object GetEditValue()
        {
            // Reads the picker's current date; box must have been created by StartEdit, or this
            // throws.
            return box.Value;
        }

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            // Niet starten als geen edit stoppen en cell navigeren
            if (State == CellModelState.Default)
            {
                // From the idle state only characters from space to tilde (printable ASCII) start
                // an edit, and the key is marked handled; other characters are left alone.
                if (e.KeyChar >= ' ' && e.KeyChar <= '~')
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
                    // While editing, the character is passed to the picker through
                    // Util.SendKeyPressMessage.
                    Util.SendKeyPressMessage(box, e);
                }
            }
        }


        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            var thisBox = (DateTimePicker)sender;

            // Escape cancels the edit and marks the key handled. Enter asks the grid to end the
            // edit with true and leaves the key unhandled.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    grid.CancelEdit();
                    e.Handled = true;
                    break;

                case Keys.Enter:
                    grid.EndEditCell(true);
                    break;
            }

        }

        /// <summary>
        /// The popup callbacks required by IPopupValueReceiver are accepted but do nothing, because
        /// this model opens no popup.
        /// </summary>
        public virtual void OnPopupValue(PopupBase sender, object value)
        {
        }

        public virtual void OnPopupValueChanged(PopupBase sender, object value)
        {
        }

        private void box_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void box_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        private void box_ValueChanged(object sender, EventArgs e)
        {
            grid.EndEditCell(true);
        }
    }
}
