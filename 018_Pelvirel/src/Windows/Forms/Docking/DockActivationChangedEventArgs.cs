/*
 * Carries the control whose docking activation changed; only this assembly constructs it.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Docking {
	public class DockActivationChangedEventArgs {
		public Control Control { get; set; }

		internal DockActivationChangedEventArgs(Control control) {
			Control = control;
		}
	}
}
