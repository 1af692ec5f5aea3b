/*
 * Carries a control and its new visibility for docking visibility notifications; only this
 * assembly constructs it.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Docking {
	public class DockVisibilityChangedEventArgs {
		public Control Control { get; set; }
		public bool Visible { get; set; }

		internal DockVisibilityChangedEventArgs(Control control, bool visible) {
			Control = control;
			Visible = visible;
		}
	}
}
