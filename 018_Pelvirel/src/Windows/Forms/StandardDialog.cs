using System.Windows.Forms;

namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// The program's dialog window: a standard window that opens centred on its owner, stays out of
    /// the taskbar and closes with Escape as Cancel.
    /// </summary>
    public class StandardDialog : StandardWindow
    {
        public StandardDialog()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            KeyPreview = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Escape && CancelButton == null)
            {
                DialogResult = DialogResult.Cancel;
                e.Handled = true;
            }
        }
    }
}
