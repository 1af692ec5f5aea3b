using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace System.Windows.Forms
{
    /// <summary>
    /// Een textbox in een ToolStrip die vooraan of achteraan in de ToolStrip kan
    /// worden geplaatst.
    /// </summary>
    public class ToolStripSpringTextBox : ToolStripTextBox
    {
        /// <summary>
        /// Event dat wordt geactiveerd wanneer de escape toets wordt ingedrukt
        /// </summary>
        public event EventHandler<KeyEventArgs> EscapeKeyPressed;

        /// <summary>
        /// Fangt den Escape bzw. KeyCode KeyDown ab Damit man den Text aendern,
        /// Escape druecker kann
        /// </summary>
        /// <param name="m">
        /// The Message to process.
        /// </param>
        /// <param name="keyData">
        /// One of the system.Windows.Forms.Keys values that represents the key to
        /// process.
        /// </param>
        /// <returns>
        /// true if the character was processed by the control; otherwise, false.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // schiebt Escape an das Zelle weiter
            if (keyData == Keys.Escape)
            {
                // Fires only when at least one handler is attached; Escape is then passed on to
                // the base handling as well.
                if (EscapeKeyPressed != null)
                    EscapeKeyPressed(this, new KeyEventArgs(keyData));
            }

            return base.ProcessCmdKey(ref m, keyData);
        }

        /// <summary>
        /// The annotation and voorraad textboxen must expand to fit the toobar -
        /// this messy code calculates the size of the textbox
        /// </summary>
        /// <param name="constrainingSize">
        /// A <see cref="T:System.Drawing.Size"/> representing the custom-sizing area.
        /// </param>
        /// <returns>
        /// A <see cref="T:System.Drawing.Size"/> representing the spring's
        /// dimensions.
        /// </returns>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            // With ResizeToFit off, the box keeps its normal width.
            if (!ResizeToFit)
                return base.GetPreferredSize(constrainingSize);

            // If the ToolStripItem is overflowed or we're in a ToolStripDropdownMenu,
            // then rely on the base spring's size setting
            if (IsOnOverflow || Owner.Orientation == Orientation.Vertical)
            {
                return DefaultSize;
            }
            else
            {
                // Starts from the owner's full width and subtracts every visible non-spring item,
                // e.g. 500 - 120 - 6 = 374 for a single 120-wide item with a margin of 6.
                int spareWidth = Owner.DisplayRectangle.Width;

                if (Owner.OverflowButton.Visible)
                {
                    spareWidth = spareWidth - Owner.OverflowButton.Width -
                        Owner.OverflowButton.Margin.Horizontal;
                }

                int springCount = 0;
                foreach (ToolStripItem item in Owner.Items)
                {
                    // Items that have moved into the overflow take up no room on the strip.
                    if (item.IsOnOverflow)
                    {
                        continue;
                    }

                    if (item is ToolStripSpringTextBox)
                    {
                        springCount++;
                        // Only the margins of spring boxes are subtracted; their widths make up
                        // the space being divided.
                        spareWidth -= item.Margin.Horizontal;
                    }
                    else
                    {
                        spareWidth = spareWidth - item.Width - item.Margin.Horizontal;
                    }
                }

                // The remaining space is divided equally, e.g. 374 shared by two springs gives 187
                // each.
                if (springCount > 1)
                    spareWidth /= springCount;

                // Don't shrink greater than the default spring size
                if (spareWidth < DefaultSize.Width)
                    spareWidth = DefaultSize.Width;

                // The height still comes from the base calculation; only the width is replaced.
                Size size = base.GetPreferredSize(constrainingSize);
                size.Width = spareWidth;
                return size;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string PlaceholderText
        {
            get
            {
                return placeholderText;
            }
            set
            {
                placeholderText = value;
                // The placeholder is applied again every time the text changes.
                FSTextBox.ShowPlaceholderText(this.Control as TextBox, placeholderText);
            }
        }
        private string placeholderText;
        /// <summary>
        /// A public field rather than a property, so changing it does not trigger a new layout.
        /// </summary>
        [DefaultValue(true), Browsable(true)]
        public bool ResizeToFit = true;
    }
}
