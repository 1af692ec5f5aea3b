namespace Pelvirel.Data.Architect.Windows.Forms
{
	partial class Connection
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
			this.btnDataPathExplorer = new System.Windows.Forms.FSButton();
			this.txtDataPath = new System.Windows.Forms.FSTextBox();
			this.txtDisplayName = new System.Windows.Forms.FSTextBox();
			this.cbLocalServer = new System.Windows.Forms.FSCheckBox();
			this.fsLabel2 = new System.Windows.Forms.FSLabel();
			this.fsLabel1 = new System.Windows.Forms.FSLabel();
			this.errorProvider = new System.Windows.Forms.FSErrorProvider();
			this.username = new System.Windows.Forms.FSTextBox();
			this.lblUsername = new System.Windows.Forms.FSLabel();
			this.password = new System.Windows.Forms.FSTextBox();
			this.lblPassword = new System.Windows.Forms.FSLabel();
			this.btnResetLogin = new System.Windows.Forms.FSButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btnDataPathExplorer
			// 
			this.btnDataPathExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDataPathExplorer.Image = null;
			this.btnDataPathExplorer.Location = new System.Drawing.Point(647, 38);
			this.btnDataPathExplorer.Name = "btnDataPathExplorer";
			this.btnDataPathExplorer.ShortCutKey = System.Windows.Forms.Keys.None;
			this.btnDataPathExplorer.Size = new System.Drawing.Size(25, 25);
			this.btnDataPathExplorer.TabIndex = 10;
			this.btnDataPathExplorer.TabStop = false;
			this.btnDataPathExplorer.Text = "...";
			this.btnDataPathExplorer.TextdraaiValue = "";
			this.btnDataPathExplorer.TextGedraaid = false;
			this.btnDataPathExplorer.UseVisualStyleBackColor = true;
			this.btnDataPathExplorer.Click += new System.EventHandler(this.btnDataPathExplorer_Click);
			// 
			// txtDataPath
			// 
			this.txtDataPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDataPath.Location = new System.Drawing.Point(113, 39);
			this.txtDataPath.Name = "txtDataPath";
			this.txtDataPath.Size = new System.Drawing.Size(559, 23);
			this.txtDataPath.TabIndex = 1;
			this.txtDataPath.TextChanged += new System.EventHandler(this.txtDataPath_TextChanged);
			// 
			// txtDisplayName
			// 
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
			this.cbLocalServer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbLocalServer.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cbLocalServer.Image = null;
			this.cbLocalServer.IsTableFieldInverted = false;
			this.cbLocalServer.Location = new System.Drawing.Point(8, 65);
			this.cbLocalServer.Name = "cbLocalServer";
			this.cbLocalServer.ReadOnly = false;
			this.cbLocalServer.Size = new System.Drawing.Size(119, 35);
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
			// username
			// 
			this.username.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.username.Location = new System.Drawing.Point(113, 132);
			this.username.Margin = new System.Windows.Forms.Padding(3, 3, 16, 3);
			this.username.Name = "username";
			this.username.Size = new System.Drawing.Size(148, 23);
			this.username.TabIndex = 11;
			this.username.TextChanged += new System.EventHandler(this.Username_TextChanged);
			// 
			// lblUsername
			// 
			this.lblUsername.AutoSize = true;
			this.lblUsername.GeenThemeColors = false;
			this.lblUsername.Image = null;
			this.lblUsername.Location = new System.Drawing.Point(9, 135);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new System.Drawing.Size(66, 15);
			this.lblUsername.TabIndex = 12;
			this.lblUsername.Text = "User name:";
			// 
			// password
			// 
			this.password.Location = new System.Drawing.Point(113, 161);
			this.password.Margin = new System.Windows.Forms.Padding(3, 3, 16, 3);
			this.password.Name = "password";
			this.password.Size = new System.Drawing.Size(148, 23);
			this.password.TabIndex = 13;
			this.password.UseSystemPasswordChar = true;
			this.password.TextChanged += new System.EventHandler(this.Password_TextChanged);
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.GeenThemeColors = false;
			this.lblPassword.Image = null;
			this.lblPassword.Location = new System.Drawing.Point(9, 164);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(60, 15);
			this.lblPassword.TabIndex = 14;
			this.lblPassword.Text = "Password:";
			// 
			// btnResetLogin
			// 
			this.btnResetLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnResetLogin.Image = null;
			this.btnResetLogin.Location = new System.Drawing.Point(267, 131);
			this.btnResetLogin.Name = "btnResetLogin";
			this.btnResetLogin.ShortCutKey = System.Windows.Forms.Keys.None;
			this.btnResetLogin.Size = new System.Drawing.Size(57, 24);
			this.btnResetLogin.TabIndex = 15;
			this.btnResetLogin.TabStop = false;
			this.btnResetLogin.Text = "reset";
			this.btnResetLogin.TextdraaiValue = "";
			this.btnResetLogin.TextGedraaid = false;
			this.btnResetLogin.UseVisualStyleBackColor = true;
			this.btnResetLogin.Click += new System.EventHandler(this.BtnResetLogin_Click);
			// 
			// Connection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnResetLogin);
			this.Controls.Add(this.password);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.username);
			this.Controls.Add(this.lblUsername);
			this.Controls.Add(this.btnDataPathExplorer);
			this.Controls.Add(this.txtDataPath);
			this.Controls.Add(this.txtDisplayName);
			this.Controls.Add(this.cbLocalServer);
			this.Controls.Add(this.fsLabel2);
			this.Controls.Add(this.fsLabel1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximumSize = new System.Drawing.Size(700, 10000);
			this.Name = "Connection";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Size = new System.Drawing.Size(693, 285);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.FSLabel fsLabel1;
		private System.Windows.Forms.FSLabel fsLabel2;
		private System.Windows.Forms.FSCheckBox cbLocalServer;
		private System.Windows.Forms.FSTextBox txtDisplayName;
		private System.Windows.Forms.FSTextBox txtDataPath;
		private System.Windows.Forms.FSButton btnDataPathExplorer;
		private System.Windows.Forms.FSErrorProvider errorProvider;
		private System.Windows.Forms.FSTextBox password;
		private System.Windows.Forms.FSLabel lblPassword;
		private System.Windows.Forms.FSTextBox username;
		private System.Windows.Forms.FSLabel lblUsername;
		private System.Windows.Forms.FSButton btnResetLogin;
	}
}
