namespace Pelvirel.Data.Architect.Windows.Forms
{
    partial class NewDatabase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        #endregion
        private FSTextBox txtDataPath;
        private FSCheckBox cbLocalServer;
        private FSLabel fsLabel2;
        private FSLabel fsLabel1;
        private FSTextBox txtDisplayName;
        private FSErrorProvider errorProvider;
        private RadioButton postgres;
        private RadioButton ads;
        private FSCheckBox prepareForRestore;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDataPath = new System.Windows.Forms.FSTextBox();
            this.txtDisplayName = new System.Windows.Forms.FSTextBox();
            this.cbLocalServer = new System.Windows.Forms.FSCheckBox();
            this.fsLabel2 = new System.Windows.Forms.FSLabel();
            this.fsLabel1 = new System.Windows.Forms.FSLabel();
            this.errorProvider = new System.Windows.Forms.FSErrorProvider();
            this.ads = new System.Windows.Forms.RadioButton();
            this.postgres = new System.Windows.Forms.RadioButton();
            this.prepareForRestore = new System.Windows.Forms.FSCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDataPath
            // 
            this.txtDataPath.AllowedSpecialChars = null;
            this.txtDataPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataPath.Location = new System.Drawing.Point(113, 39);
            this.txtDataPath.Name = "txtDataPath";
            this.txtDataPath.Size = new System.Drawing.Size(558, 23);
            this.txtDataPath.TabIndex = 1;
            this.txtDataPath.TextChanged += new System.EventHandler(this.txtDataPath_TextChanged);
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.AllowedSpecialChars = null;
            this.txtDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisplayName.Location = new System.Drawing.Point(113, 9);
            this.txtDisplayName.Margin = new System.Windows.Forms.Padding(3, 3, 16, 3);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(558, 23);
            this.txtDisplayName.TabIndex = 0;
            this.txtDisplayName.TextChanged += new System.EventHandler(this.txtDisplayName_TextChanged);
            // 
            // cbLocalServer
            // 
            this.cbLocalServer.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbLocalServer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cbLocalServer.HelpTekst = null;
            this.cbLocalServer.Image = null;
            this.cbLocalServer.IsTableFieldInverted = false;
            this.cbLocalServer.Location = new System.Drawing.Point(9, 99);
            this.cbLocalServer.Name = "cbLocalServer";
            this.cbLocalServer.ReadOnly = false;
            this.cbLocalServer.Size = new System.Drawing.Size(116, 23);
            this.cbLocalServer.TabIndex = 2;
            this.cbLocalServer.Text = "Local server:";
            this.cbLocalServer.UseVisualStyleBackColor = true;
            this.cbLocalServer.CheckedChanged += new System.EventHandler(this.cbLocalServer_CheckedChanged);
            // 
            // fsLabel2
            // 
            this.fsLabel2.AutoSize = true;
            this.fsLabel2.GeenThemeColors = false;
            this.fsLabel2.Image = null;
            this.fsLabel2.Location = new System.Drawing.Point(9, 43);
            this.fsLabel2.Name = "fsLabel2";
            this.fsLabel2.Size = new System.Drawing.Size(61, 15);
            this.fsLabel2.TabIndex = 1;
            this.fsLabel2.Text = "Data path:";
            // 
            // fsLabel1
            // 
            this.fsLabel1.AutoSize = true;
            this.fsLabel1.GeenThemeColors = false;
            this.fsLabel1.Image = null;
            this.fsLabel1.Location = new System.Drawing.Point(9, 13);
            this.fsLabel1.Name = "fsLabel1";
            this.fsLabel1.Size = new System.Drawing.Size(81, 15);
            this.fsLabel1.TabIndex = 0;
            this.fsLabel1.Text = "Display name:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ads
            // 
            this.ads.AutoSize = true;
            this.ads.Location = new System.Drawing.Point(12, 74);
            this.ads.Name = "ads";
            this.ads.Size = new System.Drawing.Size(133, 19);
            this.ads.TabIndex = 3;
            this.ads.TabStop = true;
            this.ads.Text = "Advantage Database";
            this.ads.UseVisualStyleBackColor = true;
            // 
            // postgres
            // 
            this.postgres.AutoSize = true;
            this.postgres.Location = new System.Drawing.Point(151, 74);
            this.postgres.Name = "postgres";
            this.postgres.Size = new System.Drawing.Size(86, 19);
            this.postgres.TabIndex = 4;
            this.postgres.TabStop = true;
            this.postgres.Text = "PostgreSQL";
            this.postgres.UseVisualStyleBackColor = true;
            // 
            // prepareForRestore
            // 
            this.prepareForRestore.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prepareForRestore.DialogResult = System.Windows.Forms.DialogResult.None;
            this.prepareForRestore.HelpTekst = null;
            this.prepareForRestore.Image = null;
            this.prepareForRestore.IsTableFieldInverted = false;
            this.prepareForRestore.Location = new System.Drawing.Point(9, 128);
            this.prepareForRestore.Name = "prepareForRestore";
            this.prepareForRestore.ReadOnly = false;
            this.prepareForRestore.Size = new System.Drawing.Size(191, 23);
            this.prepareForRestore.TabIndex = 5;
            this.prepareForRestore.Text = "Prepare for Restore Database:";
            this.prepareForRestore.UseVisualStyleBackColor = true;
            // 
            // NewDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prepareForRestore);
            this.Controls.Add(this.postgres);
            this.Controls.Add(this.ads);
            this.Controls.Add(this.txtDataPath);
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.cbLocalServer);
            this.Controls.Add(this.fsLabel2);
            this.Controls.Add(this.fsLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(700, 10000);
            this.Name = "NewDatabase";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Size = new System.Drawing.Size(693, 240);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
