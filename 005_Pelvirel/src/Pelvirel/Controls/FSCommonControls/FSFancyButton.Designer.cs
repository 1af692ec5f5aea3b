namespace Pelvirel.Controls.FSCommonControls
{
    partial class FSFancyButton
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
            if(disposing && (components != null))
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
            fsLabel1 = new System.Windows.Forms.FSLabel();
            SuspendLayout();
            // 
            // fsLabel1
            // 
            fsLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            fsLabel1.Font = new System.Drawing.Font("Segoe UI", 12F);
            fsLabel1.ForeColor = System.Drawing.Color.FromArgb(63, 38, 130);
            fsLabel1.GeenThemeColors = false;
            fsLabel1.Image = null;
            fsLabel1.Location = new System.Drawing.Point(0, 0);
            fsLabel1.Name = "fsLabel1";
            fsLabel1.Size = new System.Drawing.Size(599, 150);
            fsLabel1.TabIndex = 1;
            fsLabel1.Text = "fsLabel1";
            fsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FSFancyButton
            // 
            Controls.Add(fsLabel1);
            ForeColor = System.Drawing.Color.FromArgb(63, 38, 130);
            Name = "FSFancyButton";
            Size = new System.Drawing.Size(599, 150);
            BackColorChanged += FSFancyButton_BackColorChanged;
            ResumeLayout(false);

        }

        #endregion

        private FSLabel fsLabel1;
    }
}
