/*
 * Walks a control tree recursively, setting read-only state: text boxes and SeltaTroControl
 * instances get ReadOnly set, the latter also toggling their context menu items, while other
 * childless non-label controls are disabled.
 */
using Pelvirel.Windows.Forms.Grid;
using System.Windows.Forms;

namespace Pelvirel.Windows
{
    public class WinForms
    {
        /// <summary>
        /// Set readonly status to child controls.
        /// </summary>
        /// <remarks>Created:  2012-09-20</remarks>
        public static void SetReadonly(Control c, bool readOnly)
        {
            foreach (Control cc in c.Controls)
            {
                if (cc is TextBox)
                {
                    ((TextBox)cc).ReadOnly = readOnly;
                }
                else if (cc is SeltaTroControl)
                {
                    SeltaTroControl fsg = (SeltaTroControl)cc;
                    fsg.ReadOnly = readOnly;

                    if (fsg.ContextMenuStrip != null)
                    {
                        for (int f = 0; f < fsg.ContextMenuStrip.Items.Count; f++)
                        {
                            // Menu items are enabled only when readOnly is false.
                            fsg.ContextMenuStrip.Items[f].Enabled = readOnly == false;
                        }
                    }
                }
                else if (!(cc is Label) && cc.Controls.Count == 0)
                {
                    // Only leaf controls are disabled, since disabling a container would also
                    // disable its children, including text boxes meant to stay readable.
                    cc.Enabled = !readOnly;
                }
                // Recursion runs for every child, whichever branch matched, so controls at any
                // depth are reached.
                SetReadonly(cc, readOnly);
            }
        }

    }
}
