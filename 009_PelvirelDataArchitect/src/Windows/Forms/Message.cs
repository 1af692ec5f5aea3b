namespace Pelvirel.Data.Architect.Windows.Forms
{
    /// <summary>
    /// A message box with a heading above the text.
    /// </summary>
    internal static class Message
    {
        /// <summary>
        /// Without an owner the dialog is modal to the whole application and centered on the
        /// screen. With one it centers on the owner.
        /// </summary>
        internal static DialogResult Show(IWin32Window owner, string caption, string heading, string text)
        {
            using var form = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(420, 170),
            };
            var lblHeading = new Label
            {
                Text = heading,
                Dock = DockStyle.Top,
                Height = 30,
                Padding = new Padding(10, 8, 10, 0),
                Font = new Font(form.Font.FontFamily, 11F, FontStyle.Bold),
            };
            var txt = new TextBox
            {
                Text = text,
                Multiline = true,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
            };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 28 };
            // Docking lays controls out from the last added to the first. The Fill text box is
            // added first so it takes only the space left by the heading and the button.
            form.Controls.Add(txt);
            form.Controls.Add(lblHeading);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            // Escape also closes the dialog, and it still returns OK.
            form.CancelButton = ok;
            return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
        }
    }
}
