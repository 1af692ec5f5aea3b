/*
 * Alt and Shift are stored flags that Reset clears together; Control is read live from the current
 * modifier keys on each access.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System.Windows.Forms;

    internal struct KeyDownState
    {
        public bool AltDown;
        public bool ShiftDown;

        public void Reset()
        {
            this.AltDown = false;
            this.ShiftDown = false;
        }

        public bool ControlReallyDown => (Control.ModifierKeys & Keys.Control) == Keys.Control;
    }
}
