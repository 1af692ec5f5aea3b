/*
 * Makes one control the only tab stop on a form by clearing TabStop on every control outside
 * UserControls, then setting it on the chosen control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace Pelvirel
{
    public static class FormHelpers
    {
        public static void KeepFocusOnOneControl(Form form, Control controlToKeepFocusOn)
        {
            List<Control> controls = ControlHelpers.GetAllControlsOnControl(form, false).ToList();
            controls.ForEach(c => c.TabStop = false);
            controlToKeepFocusOn.TabStop = true;
        }
    }
}
