/*
 * Progress bar drawn vertically by adding a native style bit when its window handle is created.
 */
using System.Windows.Forms;

namespace System.Windows.Forms
{
    //http://stackoverflow.com/questions/3255729/verticalprogressbar-control-in-net
    public class VerticalProgressBar : ProgressBar
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Read only when the handle is created, so this style has no effect on a handle
                // that already exists.
                cp.Style |= 0x04; //PBS_VERTICAL
                return cp;
            }
        }
    }
}
