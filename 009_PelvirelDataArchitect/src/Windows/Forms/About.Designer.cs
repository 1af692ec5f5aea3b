namespace Pelvirel.Data.Architect.Windows.Forms
{
    partial class About
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.FSLabel();
            this.fsLabel1 = new System.Windows.Forms.FSLabel();
            this.lblVersionText = new System.Windows.Forms.FSLabel();
            this.lblVersion = new System.Windows.Forms.FSLabel();
            this.btnOk = new System.Windows.Forms.FSButton();
            this.lblTrelloLink = new System.Windows.Forms.LinkLabel();
            this.lblLinkSettings = new System.Windows.Forms.LinkLabel();
            this.fsPanel2 = new System.Windows.Forms.FSPanel();
            this.fsPanel1 = new System.Windows.Forms.FSPanel();
            this.caption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.fsPanel2.SuspendLayout();
            this.fsPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Size = new System.Drawing.Size(339, 0);
            this.title.Text = "About";
            // 
            // caption
            // 
            this.caption.BackColor = System.Drawing.Color.White;
            this.caption.Size = new System.Drawing.Size(339, 0);
            this.caption.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::Pelvirel.Data.Architect.Properties.Resources.Logo_96;
            this.pictureBox1.Location = new System.Drawing.Point(1, 7);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 96);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.GeenThemeColors = false;
            this.lblTitle.Image = null;
            this.lblTitle.Location = new System.Drawing.Point(111, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(186, 21);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Pelvirel Data Architect";
            // 
            // fsLabel1
            // 
            this.fsLabel1.AutoSize = true;
            this.fsLabel1.GeenThemeColors = false;
            this.fsLabel1.Image = null;
            this.fsLabel1.Location = new System.Drawing.Point(112, 50);
            this.fsLabel1.Name = "fsLabel1";
            this.fsLabel1.Size = new System.Drawing.Size(143, 15);
            this.fsLabel1.TabIndex = 2;
            this.fsLabel1.Text = "Copyright © Pelvirel B.V.";
            // 
            // lblVersionText
            // 
            this.lblVersionText.AutoSize = true;
            this.lblVersionText.GeenThemeColors = false;
            this.lblVersionText.Image = null;
            this.lblVersionText.Location = new System.Drawing.Point(112, 71);
            this.lblVersionText.Name = "lblVersionText";
            this.lblVersionText.Size = new System.Drawing.Size(45, 15);
            this.lblVersionText.TabIndex = 3;
            this.lblVersionText.Text = "Version";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.GeenThemeColors = false;
            this.lblVersion.Image = null;
            this.lblVersion.Location = new System.Drawing.Point(163, 71);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(22, 15);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "1.0";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Image = null;
            this.btnOk.Location = new System.Drawing.Point(248, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortCutKey = System.Windows.Forms.Keys.None;
            this.btnOk.Size = new System.Drawing.Size(75, 30);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.TextdraaiValue = "";
            this.btnOk.TextGedraaid = false;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lblTrelloLink
            // 
            this.lblTrelloLink.AutoSize = true;
            this.lblTrelloLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblTrelloLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.lblTrelloLink.Location = new System.Drawing.Point(10, 21);
            this.lblTrelloLink.Name = "lblTrelloLink";
            this.lblTrelloLink.Size = new System.Drawing.Size(85, 15);
            this.lblTrelloLink.TabIndex = 6;
            this.lblTrelloLink.TabStop = true;
            this.lblTrelloLink.Text = "Report issues…";
            this.lblTrelloLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblTrelloLink_LinkClicked);
            // 
            // lblLinkSettings
            // 
            this.lblLinkSettings.AutoSize = true;
            this.lblLinkSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblLinkSettings.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.lblLinkSettings.Location = new System.Drawing.Point(92, 21);
            this.lblLinkSettings.Name = "lblLinkSettings";
            this.lblLinkSettings.Size = new System.Drawing.Size(83, 15);
            this.lblLinkSettings.TabIndex = 7;
            this.lblLinkSettings.TabStop = true;
            this.lblLinkSettings.Text = "User settings…";
            this.lblLinkSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkSettings_LinkClicked);
            // 
            // fsPanel2
            // 
            this.fsPanel2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.fsPanel2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.fsPanel2.Controls.Add(this.btnOk);
            this.fsPanel2.Controls.Add(this.lblTrelloLink);
            this.fsPanel2.Controls.Add(this.lblLinkSettings);
            this.fsPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fsPanel2.GetValueChanged = false;
            this.fsPanel2.Location = new System.Drawing.Point(1, 110);
            this.fsPanel2.Name = "fsPanel2";
            this.fsPanel2.Padding = new System.Windows.Forms.Padding(13);
            this.fsPanel2.Size = new System.Drawing.Size(339, 56);
            this.fsPanel2.TabIndex = 94;
            // 
            // fsPanel1
            // 
            this.fsPanel1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.fsPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.fsPanel1.BackColor = System.Drawing.Color.White;
            this.fsPanel1.Controls.Add(this.lblVersionText);
            this.fsPanel1.Controls.Add(this.lblVersion);
            this.fsPanel1.Controls.Add(this.lblTitle);
            this.fsPanel1.Controls.Add(this.fsLabel1);
            this.fsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fsPanel1.GetValueChanged = false;
            this.fsPanel1.Location = new System.Drawing.Point(1, 1);
            this.fsPanel1.Name = "fsPanel1";
            this.fsPanel1.Size = new System.Drawing.Size(339, 109);
            this.fsPanel1.TabIndex = 95;
            // 
            // About
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(341, 167);
            this.Closable = true;
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.fsPanel1);
            this.Controls.Add(this.fsPanel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Controls.SetChildIndex(this.fsPanel2, 0);
            this.Controls.SetChildIndex(this.caption, 0);
            this.Controls.SetChildIndex(this.fsPanel1, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.caption.ResumeLayout(false);
            this.caption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.fsPanel2.ResumeLayout(false);
            this.fsPanel2.PerformLayout();
            this.fsPanel1.ResumeLayout(false);
            this.fsPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FSLabel lblTitle;
        private System.Windows.Forms.FSLabel fsLabel1;
        private System.Windows.Forms.FSLabel lblVersionText;
        private System.Windows.Forms.FSLabel lblVersion;
        private System.Windows.Forms.FSButton btnOk;
        private System.Windows.Forms.LinkLabel lblTrelloLink;
        private System.Windows.Forms.LinkLabel lblLinkSettings;
        private System.Windows.Forms.FSPanel fsPanel2;
        private System.Windows.Forms.FSPanel fsPanel1;
    }
}
