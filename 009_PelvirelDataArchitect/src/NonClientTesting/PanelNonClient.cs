/*
 * A panel that reports every non-client hit test as transparent, so the mouse passes through it;
 * all other messages reach the base handler.
 */
using System.Windows.Forms;
using WinApi;

namespace Pelvirel.Data.Architect.Windows.NonClient.NonClientTesting
{
    public class PanelNonClient : Panel
    {
        #region (3ee) Group panel
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            bool process = true;
            if ((WM)m.Msg == WM.NCHITTEST)
            {
                // Transparent makes Windows send the hit test to the window underneath in the same
                // thread.
                m.Result = (IntPtr)HIT.TRANSPARENT;
                process = false;
            }

            if (process)
            base.WndProc(ref m);
        }
        #endregion (3ee) Group panel
    }
}
