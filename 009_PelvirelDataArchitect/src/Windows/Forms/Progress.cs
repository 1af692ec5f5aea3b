using Pelvirel.Business;
using Pelvirel.Domein;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    /// <summary>
    /// Runs a long process off the UI thread while a dialog shows its progress and lets the user
    /// cancel it. An exception of the process is thrown again once the dialog has closed.
    /// </summary>
    internal partial class Progress : Form
    {
        private readonly Label label;
        private readonly ProgressBar progressBar;
        private readonly Button btnCancel;
        private volatile bool cancelRequested;
        private Exception error;

        public Progress()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 110);
            label = new Label { Dock = DockStyle.Top, Height = 36, Padding = new Padding(10, 12, 10, 0) };
            progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 22, Style = ProgressBarStyle.Marquee, Minimum = 0, Maximum = 1000 };
            btnCancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom, Height = 28 };
            btnCancel.Click += (s, e) =>
            {
                cancelRequested = true;
                btnCancel.Enabled = false;
            };
            Controls.Add(progressBar);
            Controls.Add(label);
            Controls.Add(btnCancel);
        }

        /// <summary>
        /// Shown in a message once the process is done without error.
        /// </summary>
        public string ProcessDoneMessage { get; set; }

        /// <summary>
        /// Text of the progress label, with {0} for the progress reported; e.g. "Exported records: {0}".
        /// </summary>
        public string ProgressLabelFormat { get; set; }

        public void ShowProcess(IWin32Window owner, BusinessProcessCancelFeedback process, Action action)
        {
            process.ProgressFeedback ??= new ProgressInfoCancelFeedback();
            process.ErrorFeedback ??= new ErrorInfoFeedback();
            // An exception the process reports instead of throwing is its exception too.
            process.ErrorFeedback.ExceptionInfo += (s, e) => error ??= e;
            process.ProgressFeedback.ProgressInfo += (s, e) =>
            {
                ShowProgress(e.Progress);
                e.Cancel = cancelRequested;
            };
            Run(owner, action);
        }

        public void ShowProcess(IWin32Window owner, BusinessProcessFeedback process, Action action)
        {
            btnCancel.Visible = false;
            process.ProgressFeedback ??= new ProgressInfoFeedback();
            process.ErrorFeedback ??= new ErrorInfoFeedback();
            process.ProgressFeedback.ProgressInfo += (s, e) => ShowProgress(e.AbsoluteProgress != 0 ? e.AbsoluteProgress : e.Progress);
            Run(owner, action);
        }

        private void ShowProgress(double progress)
        {
            if (!IsHandleCreated)
                return;
            BeginInvoke((Action)(() =>
            {
                // A fraction (0..1) moves the bar; a larger number is a count shown in the label.
                if (progress >= 0 && progress <= 1)
                {
                    progressBar.Style = ProgressBarStyle.Continuous;
                    progressBar.Value = (int)(progress * 1000);
                }
                if (!string.IsNullOrEmpty(ProgressLabelFormat))
                    label.Text = string.Format(ProgressLabelFormat, progress);
            }));
        }

        private void Run(IWin32Window owner, Action action)
        {
            label.Text = string.IsNullOrEmpty(ProgressLabelFormat) ? Text : string.Format(ProgressLabelFormat, 0);
            Shown += async (s, e) =>
            {
                try
                {
                    await Task.Run(action);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Close();
            };
            if (owner == null)
                ShowDialog();
            else
                ShowDialog(owner);

            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            if (!string.IsNullOrEmpty(ProcessDoneMessage) && !cancelRequested)
                MessageBox.Show(owner, ProcessDoneMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
