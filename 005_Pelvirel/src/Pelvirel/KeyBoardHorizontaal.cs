/*
 * Keyboard variant that owns a Win_AlfaNumKeyBoard_Horizontaal dialog and forwards Value and
 * Dispose to it. ShowDialog switches off TopMost on a Form owner while the modal dialog is open
 * and switches it back on afterwards, so an always-on-top owner cannot stay above the dialog.
 */
using System.Windows.Forms;

namespace Pelvirel
{
    internal class KeyBoardHorizontaal : KeyBoardBase
    {
        Win_AlfaNumKeyBoard_Horizontaal win_AlfaNumKeyBoard_Horizontaal = null;
        public KeyBoardHorizontaal(string value, int maxTekens = 0)
        {
            win_AlfaNumKeyBoard_Horizontaal = new Win_AlfaNumKeyBoard_Horizontaal( value,maxTekens);
        }
        public override void Dispose()
        {
            win_AlfaNumKeyBoard_Horizontaal.Dispose();
        }

        public override DialogResult ShowDialog(IWin32Window owner)
        {
            var f = owner as Form;
            // b is true only when the owner is a Form that is currently TopMost. A null or
            // non-Form owner gives false, and TopMost is then left alone.
            var b = f?.TopMost ?? false;
            if (b && f!=null)
            {
                f.TopMost = false;
            }

            var r = win_AlfaNumKeyBoard_Horizontaal.ShowDialog(owner);

            // If ShowDialog throws, this line is never reached and TopMost stays off.
            if (b && f!=null) //Enkel TopMost terugzetten wanneer hij uitstond.
            {
                f.TopMost = true;
            }
            return r;
        }

        #region Properties
        public override string Value { get { return win_AlfaNumKeyBoard_Horizontaal.Value; } }

        #endregion
    }

}
