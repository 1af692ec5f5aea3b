/*
 * Keyboard variant that owns a Win_AlfaNumKeyboard dialog and forwards Value and Dispose to it.
 * ShowDialog turns off TopMost on a Form owner only while the modal dialog is shown, then restores
 * it.
 */
using System.Windows.Forms;
namespace Pelvirel
{
    internal class KeyBoardVerticaal : KeyBoardBase
    {
        Win_AlfaNumKeyboard win_AlfaNumKeyBoard=null;

        public KeyBoardVerticaal(string value, int maxTekens = 0)
        {
            win_AlfaNumKeyBoard = new Win_AlfaNumKeyboard( value, maxTekens);
        }

        public override DialogResult ShowDialog(IWin32Window owner)
        {
            var f = owner as Form;
            // False for a null or non-Form owner, which leaves the owner untouched.
            var b = f?.TopMost??false;
            if (b && f!=null)
            {
                f.TopMost = false;
            }

            var r = win_AlfaNumKeyBoard.ShowDialog(owner);

            // Not reached if ShowDialog throws, in which case TopMost stays off.
            if (b && f!=null) //Enkel TopMost terugzetten wanneer hij uitstond.
            {
                f.TopMost = true;
            }
            return r;
        }

        public override void Dispose()
        {
            win_AlfaNumKeyBoard.Dispose();
        }

        #region Properties
        public override string Value { get { return win_AlfaNumKeyBoard.Value; } }

        #endregion
    }
}
