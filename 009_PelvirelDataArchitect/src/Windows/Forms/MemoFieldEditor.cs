using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    /// <summary>
    /// Edits the text of a memo field in a window of its own, opened at the mouse.
    /// </summary>
    internal static class MemoFieldEditor
    {
        /// <summary>
        /// Shows <paramref name="text"/> for editing; OK gives the edited text in
        /// <paramref name="newText"/>. A read-only cell is shown without OK.
        /// </summary>
        internal static DialogResult Show(IWin32Window owner, Point location, string fieldName, StyleInfo styleInfo, string text, out string newText)
        {
            bool readOnly = styleInfo?.ReadOnly ?? false;
            using var form = new Form
            {
                Text = fieldName,
                StartPosition = FormStartPosition.Manual,
                Location = location,
                ClientSize = new Size(560, 360),
                MinimizeBox = false,
                ShowInTaskbar = false,
            };
            var editor = new TextBox
            {
                Multiline = true,
                AcceptsReturn = true,
                AcceptsTab = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Dock = DockStyle.Fill,
                ReadOnly = readOnly,
                Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n"),
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Visible = !readOnly };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            form.Controls.Add(editor);
            form.Controls.Add(buttons);
            form.CancelButton = cancel;

            var result = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
            newText = result == DialogResult.OK ? editor.Text : text;
            return result;
        }
    }
}
