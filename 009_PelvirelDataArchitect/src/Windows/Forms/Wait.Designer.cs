using Pelvirel.Data.Architect.Windows.NonClient;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    class Wait : BorderlessForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label = new FSLabel();
            tableLayoutPanel1 = new TableLayoutPanel();
            error = new FSTextBox();
            progressBar = new ProgressBar();
            caption.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // title
            // 
            title.Size = new Size(469, 30);
            title.Text = "Wait for action to finish";
            // 
            // caption
            // 
            caption.BackColor = Color.White;
            caption.Size = new Size(469, 30);
            // 
            // label
            // 
            label.AutoSize = true;
            label.Dock = DockStyle.Top;
            label.GeenThemeColors = false;
            label.Image = null;
            label.Location = new Point(14, 14);
            label.Margin = new Padding(0);
            label.Name = "label";
            label.Padding = new Padding(0, 17, 0, 5);
            label.Size = new Size(441, 35);
            label.TabIndex = 2;
            label.Text = "label";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.BackColor = Color.White;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(error, 0, 2);
            tableLayoutPanel1.Controls.Add(progressBar, 0, 1);
            tableLayoutPanel1.Controls.Add(label, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(1, 31);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(14);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(469, 150);
            tableLayoutPanel1.TabIndex = 95;
            // 
            // error
            // 
            error.AllowCut = false;
            error.AllowedSpecialChars = null;
            error.AllowPaste = false;
            error.BackColor = Color.White;
            error.BorderStyle = BorderStyle.None;
            error.Dock = DockStyle.Top;
            error.ForeColor = Color.Red;
            error.Location = new Point(17, 81);
            error.Multiline = true;
            error.Name = "error";
            error.ReadOnly = true;
            error.ScrollBars = ScrollBars.Both;
            error.Size = new Size(435, 20);
            error.TabIndex = 4;
            error.TabStop = false;
            error.Text = "Error";
            // 
            // progressBar
            // 
            progressBar.Dock = DockStyle.Top;
            progressBar.Location = new Point(17, 52);
            progressBar.MarqueeAnimationSpeed = 300;
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(435, 23);
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.TabIndex = 1;
            // 
            // Wait
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(471, 182);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Wait";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Wait for action to finish";
            Controls.SetChildIndex(caption, 0);
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            caption.ResumeLayout(false);
            caption.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public Wait()
        {
            InitializeComponent();
            this.Closable = false;
            this.label.Text = "";
            this.error.Text = "";
            this.error.Height = 0;
            this.error.Visible = false;
        }
        private async Task<DialogResult> ShowDialogAsync()
        {
            await Task.Yield();
            if (IsDisposed)
            {
                return DialogResult.OK;
            }
            return this.ShowDialog();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
        internal static async Task Show(IWin32Window owner, Action action)
        {
            using Wait wait = new Wait();
            Task actionTask = Task.Run(() =>
            {
                action();
            });

            Task<DialogResult> progressFormTask = wait.ShowDialogAsync();

            await actionTask;
            wait.Close();
            await progressFormTask;
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        private FSLabel label;
        private TableLayoutPanel tableLayoutPanel1;
        private FSTextBox error;
        private ProgressBar progressBar;
    }
}
