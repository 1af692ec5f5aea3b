/*
 * Describes one dockable control: its caption, whether it may show a close button, an optional
 * icon index, and a default dock style, host and size that are fixed at construction.
 */
using System;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Docking {
	public class DockInfo {
		public bool AllowCloseButton { get; private set; } = true;

		public DockInfo(Control control) {
			Control = control;
		}

		public DockInfo(String text, Control control) : this(control) {
			Text = text;
		}

		public DockInfo(String text, Control control, Control hostForm, DockingStyle dockingStyle, Double size = 0, Boolean allowCloseButton = true) : this(text, control) {
			DockingStyleDefault = dockingStyle;
			HostFromDefault = hostForm;
			SizeDefault = size;
			AllowCloseButton = allowCloseButton;
		}

		public String Text { get; internal set; }
		public Control Control { get; internal set; }
		public Int32? IconIndex { get; private set; }

		public DockingStyle DockingStyleDefault { get; }
		public Control HostFromDefault { get; }
		public Double SizeDefault { get; }

		/// <summary>
		/// Returns the same instance so the icon can be chained onto construction, as in new
		/// DockInfo(text, control).SetIcon(3).
		/// </summary>
		public DockInfo SetIcon(Int32 iconIndex) {
			IconIndex = iconIndex;
			return this;
		}
	}
}
