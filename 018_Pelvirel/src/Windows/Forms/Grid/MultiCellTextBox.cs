/*
 * Text box used as an in-cell editor. It claims every key and character as input and intercepts
 * Control shortcuts.
 */
using System;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
	class MultiCellTextBox : TextBox
    {
        protected override bool IsInputChar(char charCode)
        {
            return (true);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return (true);
        }

        /// <summary>
        /// Every key combination that includes Control is reported as handled. Only Ctrl+C and
        /// Ctrl+V do anything (copy and paste), so all other Control shortcuts, including
        /// Ctrl+Shift+C, are swallowed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = false;

            if ((keyData & Keys.Control) == Keys.Control)
            {
                handled = true;
                switch (keyData & ~Keys.Control)
                {
                    case Keys.C:   // Copy
                        base.Copy();
                        break;
                    case Keys.V:
                        base.Paste();  // Paste
                        break;
                }
            }
            return handled;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter and Escape characters are dropped so they never reach the text; the key-down
            // handlers in MultiTextBoxCellModel act on those keys.
            if ((e.KeyChar == '\r') || (e.KeyChar == (char)(int)Keys.Escape))
            {
                e.Handled = true;
            }
            else
            {
                base.OnKeyPress(e);
            }
        }

        /// <summary>
        /// Replays a character by building a WM_CHAR message for this box's handle and passing it
        /// straight to WndProc, so it follows the normal character path.
        /// </summary>
        public void PerformKeyPress(char key)
        {
            Message message;

            message = new Message();
            message.HWnd = this.Handle;
            message.Msg = Win32.User.WM_CHAR;
            message.WParam = new IntPtr(key);

            WndProc(ref message);
        }


    }
}
