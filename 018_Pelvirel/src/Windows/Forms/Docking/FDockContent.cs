/*
 * Wraps a control as dock content that fills the pane, taking its caption from the control's Text
 * and saving its layout under the control's Name. Unless document docking is allowed, the Document
 * area is offered only while the content is already a document or hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Pelvirel.Windows.Forms.Docking {
	public class FDockContent : DockContent {
		internal DockState State;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Control Control { get; set; }
		private Boolean AllowDocumentDocking;

		public FDockContent(Control control, Boolean hideOnClose = true, Boolean allowDocumentDocking = false) {
			if (control != null) {
				Control = control;
				Controls.Add(control);
				control.Dock = DockStyle.Fill;
				TabText = Control.Text;
				Text = Control.Text;
			}
			HideOnClose = hideOnClose;
			AllowDocumentDocking = allowDocumentDocking;
		}

		protected override void OnDockStateChanged(EventArgs e) {
			if (!AllowDocumentDocking) {
				// Docked or floating panes lose the Document area; becoming a document or hidden
				// gives it back.
				if (DockState != DockState.Document && DockState != DockState.Hidden) {
					DockAreas &= ~DockAreas.Document;
				}
				else {
					DockAreas |= DockAreas.Document;
				}
			}
			base.OnDockStateChanged(e);
		}

		protected override string GetPersistString() {
			return Control?.Name;
		}

		/// <summary>
		/// Once Control is cleared, GetPersistString returns null.
		/// </summary>
		internal void DecoupleControl() {
			Controls.Remove(Control);
			Control = null;
		}
	}
}
