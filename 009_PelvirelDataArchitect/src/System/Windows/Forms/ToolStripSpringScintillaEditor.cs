using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using ScintillaNET;

namespace System.Windows.Forms
{
    using FontStyle = System.Drawing.FontStyle;
    using Size = System.Drawing.Size;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripSpringScintillaEditor : ToolStripControlHost
    {
        #region (3ee) Actual Scintilla editor

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal SqlEditor Editor => sqlEditor;
        private SqlEditor sqlEditor = null;
        private Scintilla editor;

        #endregion (3ee) Actual Scintilla editor


        #region (3ee) Constructor

        /// <summary>
        /// The Scintilla control is built in a static helper because the base constructor needs the
        /// hosted control before this body runs.
        /// </summary>
        public ToolStripSpringScintillaEditor()
            : base(CreateControl())
        {
            Padding = new Padding(0, 2, 0, 3);

            editor = Control as Scintilla;
            // SqlEditor wraps the hosted Scintilla control, so Control must already be set;
            // Initialize runs before the display settings below.
            sqlEditor = new SqlEditor(editor);
            sqlEditor.Initialize();

            // Configure the Scintilla control            
            editor.HScrollBar = false;          // No horizontal scroll bar
            editor.VScrollBar = false;          // No vertical scroll bar
            editor.ScrollWidth = 0;             // Don't add extra scroll space
            editor.ExtraAscent = 3;
            editor.Margins[0].Width = 0;        // Remove margins
            editor.Margins[1].Width = 0;        // Remove margins
            editor.Margins.Left = 5;
            editor.Margins.Right = 5;

            // Optional: reduce visual clutter
            editor.BorderStyle = ScintillaNET.BorderStyle.None;  // No border
        }

        private static Control CreateControl()
        {
            return new Scintilla() { Dock = DockStyle.Fill };
        }

        #endregion (3ee) Constructor


        #region (3ee) Toolstrip - Resize with the rest of the width

        protected override Size DefaultSize
        {
            get
            {
                return new Size(100, 22);       // The amount it starts with
            }
        }

        /// <summary>
        /// Resize every element equally, based on the estimated size of the remaining space
        /// </summary>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            if (!ResizeToFit)
            {
                return base.GetPreferredSize(constrainingSize);
            }

            // Spring sizing only applies on a horizontal strip. In the overflow menu or a vertical
            // strip the item keeps its default size.
            if (base.IsOnOverflow || base.Owner.Orientation == Orientation.Vertical)
            {
                return DefaultSize;
            }

            int totalWidth = base.Owner.DisplayRectangle.Width;

            // Take the size of the overflow buton into account, when the overflow button is visible
            if (base.Owner.OverflowButton.Visible)
            {
                // The overflow button takes space from the strip, so it is subtracted together
                // with its margin.
                totalWidth -= base.Owner.OverflowButton.Width + base.Owner.OverflowButton.Margin.Horizontal;
            }

            int resizableControlCount = 0;

            // Loop through the toolstripitems to find resizables and the remainder
            foreach (ToolStripItem item in base.Owner.Items)
            {
                if (item.IsOnOverflow)
                {
                    continue;
                }

                // Spring editors give up only their margins, because their width is what is being
                // computed; every other visible item gives up its width plus margins. With a
                // 600-pixel display rectangle, 150 pixels of other items and two editors without
                // margins, each gets (600 - 150) / 2 = 225.
                if (item is ToolStripSpringScintillaEditor)
                {
                    resizableControlCount += 1;
                    totalWidth -= item.Margin.Horizontal;
                }
                else
                {
                    totalWidth -= item.Width + item.Margin.Horizontal;
                }
            }

            // Divide the whole by the amount of resizable controls...
            if (resizableControlCount > 1)
            {
                totalWidth = totalWidth / resizableControlCount;
            }

            // The width never drops below the default 100 pixels, even if the other items leave
            // less room.
            if (totalWidth < DefaultSize.Width)
            {
                totalWidth = DefaultSize.Width;
            }

            // Get the perferred size of the resizable control and resize it
            Size preferredSize = base.GetPreferredSize(constrainingSize);
            preferredSize.Width = totalWidth;

            return preferredSize;
        }
        #endregion (3ee) Toolstrip - Resize with the rest of the width


        #region (3ee) Custom properties

        [DefaultValue(true)]
        [Browsable(true)]
        public bool ResizeToFit = true;

        #endregion (3ee) Custom properties


        #region (3ee) Scintilla - Key events

        private bool isAutocompleteOpenedOnKeyDown = false;
        /// <summary>
        /// The assignment inside the if records the autocomplete state at KeyDown, so the matching
        /// KeyUp is swallowed too. Enter is swallowed only while autocomplete is open.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool canceled = false;
            if (e.KeyCode == Keys.Enter)
            {
                // When autocomplete is open, the first selected item is inserted when entering
                if (isAutocompleteOpenedOnKeyDown = sqlEditor.IsAutocompleteOpened)
                {
                    canceled = true;
                }
            }

            if (!canceled)
            {
                base.OnKeyDown(e);
            }
        }

        internal void SetFontStyle(FontStyle fontStyle)
        {
            sqlEditor.InitializeStyles(fontStyle == FontStyle.Bold);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            bool canceled = false;
            if (e.KeyCode == Keys.Enter)
            {
                // When autocomplete is open, the first selected item is inserted when entering
                if (isAutocompleteOpenedOnKeyDown)
                {
                    canceled = true;
                }
            }

            if (!canceled)
            {
                base.OnKeyUp(e);
            }
        }

        #endregion (3ee) Scintilla - Key events



        public event EventHandler<KeyEventArgs> EscapeKeyPressed;

        /// <summary>
        /// Escape raises EscapeKeyPressed but is still passed to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                EscapeKeyPressed?.Invoke(this, new KeyEventArgs(keyData));
            }

            return base.ProcessCmdKey(ref m, keyData);
        }
    }
}
