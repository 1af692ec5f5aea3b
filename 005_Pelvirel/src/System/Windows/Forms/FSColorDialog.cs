/*
 * Shows a modal colour picker over owner and returns the picked colour as an ARGB int, or
 * currentColor unchanged unless the user confirms with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public class FSColorDialog
    {
        public static int GetColor(int currentColor, Form owner)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
            {
                return dlg.Color.ToArgb();
            }
            else
            {
                return currentColor;
            }
        }
    }
}
