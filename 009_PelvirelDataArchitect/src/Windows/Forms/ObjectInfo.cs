using WeifenLuo.WinFormsUI.Docking;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    /// <summary>
    /// One shared panel that shows the properties of the object selected in the object browser,
    /// e.g. a connection, with Save and Cancel for what is edited on it.
    /// </summary>
    internal class ObjectInfo : FSDockContent
    {
        private static ObjectInfo shared;

        private readonly ToolStrip toolStrip;
        private readonly ToolStripButton btnSave;
        private readonly ToolStripButton btnCancel;
        private readonly Panel contentPanel;
        private Control content;

        public ObjectInfo()
        {
            Text = "Properties";
            toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            btnSave = new ToolStripButton("Save", Pelvirel.Data.Architect.Properties.Resources.icons8_Save_24) { Enabled = false };
            btnCancel = new ToolStripButton("Cancel", Pelvirel.Data.Architect.Properties.Resources.icons8_Cancel_24) { Enabled = false };
            btnSave.Click += (s, e) => (content as IObjectInfoContent)?.SaveChanges();
            btnCancel.Click += (s, e) => (content as IObjectInfoContent)?.CancelChanges();
            toolStrip.Items.AddRange(new ToolStripItem[] { btnSave, btnCancel });
            contentPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(contentPanel);
            Controls.Add(toolStrip);
            Main.Instance?.Theme?.ApplyTo(toolStrip);
        }

        /// <summary>
        /// Shows the control that <paramref name="create"/> makes for this panel. With
        /// <paramref name="onlyIfShown"/> (a selection changing in the browser) nothing happens
        /// unless the panel is already open; otherwise it is opened.
        /// </summary>
        internal static void ShowShared(Func<ObjectInfo, Control> create, bool onlyIfShown)
        {
            bool open = shared != null && !shared.IsDisposed && shared.DockPanel != null;
            if (onlyIfShown && !open)
                return;
            if (!open)
                shared = new ObjectInfo();

            shared.SetContent(create(shared));
            if (!open)
                shared.Show(Main.Instance.dockPanel, DockState.DockRight);
            else if (!onlyIfShown)
                shared.Activate();
        }

        private void SetContent(Control control)
        {
            contentPanel.SuspendLayout();
            if (content != null)
            {
                contentPanel.Controls.Remove(content);
                content.Dispose();
            }
            content = control;
            content.Dock = DockStyle.Top;
            contentPanel.Controls.Add(content);
            contentPanel.ResumeLayout();
            Text = string.IsNullOrEmpty(content.Text) ? "Properties" : content.Text;
        }

        /// <summary>
        /// Enables Save and Cancel while the shown object has unsaved changes.
        /// </summary>
        internal void UpdateUISaveCommands(bool modified = false)
        {
            btnSave.Enabled = btnCancel.Enabled = modified;
        }
    }
}
