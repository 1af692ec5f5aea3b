/*
 * Provides a list-box popup whose items are display/value pairs. The popup is sized to fit its
 * text and at most 22 rows, and the row under the mouse becomes the selected row. Items arrive
 * through SetListBoxItems as a ListBoxItem array bound by its Display and Value properties, and a
 * click reports the selected item object to the receiver. Key messages from the owning editor go
 * to the list box, and the wheel moves the selection by whole notches.
 */
#nullable disable

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Popup
{
    public class ListBoxPopup : ValueProviderPopup
    {
        private PopupListBox box;

        public ListBoxPopup(IPopupValueReceiver receiver) : base(receiver)
        {
        }

        protected override void InitializeControls()
        {
            this.box = new PopupListBox();
            this.box.Dock = DockStyle.Fill;
            // A single empty placeholder item stays selected until SetListBoxItems replaces the
            // contents through DataSource.
            this.box.Items.Add(new ListBoxItem("", 0));
            this.box.BorderStyle = BorderStyle.None;
            box.SelectedIndex = 0;
            this.box.SelectionMode = SelectionMode.One;
            this.box.Click += new EventHandler(this.box_Click);

            this.DockPadding.All = 1;

            this.Controls.Add(this.box);
        }

        public void SetListBoxItems(ListBoxItem[] items, object selectedValue = null)
        {
            this.box.DataSource = items;
            box.DisplayMember = "Display";
            box.ValueMember = "Value";
            if (selectedValue != null)
            {
                // Applied only when given, so a null keeps whatever selection the binding
                // produced.
                this.box.SelectedValue = selectedValue;
            }
        }

        public object SelectedValue
        {
            get { return this.box.SelectedValue; }
        }

        protected override void ShowWindow()
        {
            // Height example: with ItemHeight 15 and 5 items the window is 5 * 15 + 2 = 77 pixels,
            // the 2 matching the one-pixel padding on each side.
            this.SuspendLayout();

            // set the height so that it can contain up to 22 items
            this.Height = Math.Min(22 * this.box.ItemHeight, this.box.Items.Count * this.box.ItemHeight) + 2;

            // calculate the max width of the listbox items
            Graphics graphics = this.box.CreateGraphics();
            float maxWidth = 0;
            // Expects SetListBoxItems to have run, because the widths are measured from the bound
            // array, not from Items.
            ListBoxItem[] items = (ListBoxItem[])this.box.DataSource;
            for (int i = 0; i < items.Length; ++i)
            {
                SizeF size = graphics.MeasureString(items[i].Display, box.Font);
                if (size.Width > maxWidth)
                {
                    maxWidth = size.Width;
                }
            }

            // reset the client-width if needed.
            int reqWidth = (int)Math.Ceiling(maxWidth) + 3 + 2;
            // The popup is only widened here, never narrowed.
            if (this.box.ClientSize.Width < reqWidth)
            {
                this.ClientSize = new Size(reqWidth, this.ClientSize.Height);
            }

            // give place to show the vertical scroll bar if all current
            // items aren't in the visible part.
            if (this.box.Items.Count > 22)
            {
                // Above 22 items the list scrolls, so the window grows by the width of the scroll
                // bar.
                this.Width = this.Width + SystemInformation.VerticalScrollBarWidth;
            }

            this.ResumeLayout(true);
            base.ShowWindow();
        }

        #region Events

        private void box_Click(object sender, EventArgs e)
        {
            // Passes the ListBoxItem itself, not its Value.
            this.valueReceiver.OnPopupValue(this, this.box.SelectedItem);
        }

        #endregion Events

        #region pass input from FloEditor

        public override void ProcessKeyDown(KeyEventArgs e)
        {
            Util.SendKeyDownMessage(this.box, e);
        }

        public override void ProcessKeyUp(KeyEventArgs e)
        {
            Util.SendKeyUpMessage(this.box, e);
        }

        public override void ProcessKeyPress(KeyPressEventArgs e)
        {
            Util.SendKeyPressMessage(this.box, e);
        }

        public override void ProcessMouseWheel(MouseEventArgs e)
        {
            // One notch is 120, and wheel up (positive Delta) moves the selection up. Example:
            // index 3 and Delta -240 give delta 2 and index 5, clamped to the last item.
            int delta = -e.Delta / 120;
            int idx = this.box.SelectedIndex;
            if ((idx + delta) > this.box.Items.Count - 1)
            {
                this.box.SelectedIndex = this.box.Items.Count - 1;
            }
            else if ((idx + delta) < 0)
            {
                this.box.SelectedIndex = 0;
            }
            else
            {
                this.box.SelectedIndex += delta;
            }

            base.ProcessMouseWheel(e);
        }

        #endregion pass input from FloEditor
    }

    public class ListBoxItem
    {
        public object value;
        public string display;

        public ListBoxItem(string display, object value)
        {
            this.Value = value;
            this.Display = display;
        }

        public override string ToString()
        {
            return this.Display;
        }

        #region attributes

        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public string Display
        {
            get { return this.display; }
            set { this.display = value; }
        }

        #endregion attributes
    }

    internal class PopupListBox : ListBox
    {
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Outside every item IndexFromPoint returns -1, which clears the selection.
            int index = IndexFromPoint(e.X, e.Y);
            SelectedIndex = index;
        }
    }
}
#nullable restore
