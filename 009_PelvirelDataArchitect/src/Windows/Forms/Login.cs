/*
 * Shows a modal dialog that asks for a user name, a password and a remember-me flag. RequestLogin
 * runs DoLogin through Main.Instance.Invoke and returns its result. DoLogin prefills the user name
 * according to the database kind and shows the dialog. It copies the entered values into a
 * Model.Login only when the dialog ends with OK.
 */
using Pelvirel;
using Pelvirel.UiLibrary;
using Pelvirel.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    public class Login : Pelvirel.Data.Architect.Windows.NonClient.BorderlessForm
    {
        private System.ComponentModel.IContainer components;
        private SaveFileDialog saveFileDialog;
        private FSButton cancel;
        private FSButton ok;
        private FSPanel fsPanel1;
        private FSLabel txtUsername;
        private FSTextBox username;
        private FSCheckBox rememberMe;
        private FSPanel fsPanel2;
        private FSLabel txtPassword;
        private FSTextBox password;

        public Login()
            : base()
        {
            InitializeComponent();

            title.Text = "Login";
        }

        public string Username
        {
            get { return username.Text; }
        }

        public string Password
        {
            get { return password.Text; }
        }

        public bool RememberMe
        {
            get { return rememberMe.Checked; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The user name is usually prefilled, so the caret starts in the password box.
            password.Focus();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, so an empty user name keeps it open
            // and returns focus to that field.
            if (username.Text != "")
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                username.Focus();
            }
        }

        public static Pelvirel.Data.Architect.Model.Login RequestLogin()
        {
            return Main.Instance.Invoke(() => DoLogin());
        }

        private static Pelvirel.Data.Architect.Model.Login DoLogin()
        {
            using (Pelvirel.Data.Architect.Windows.Forms.Login dlg = new Pelvirel.Data.Architect.Windows.Forms.Login())
            {
            // This overrides the designer default, and the username box shows its text in upper
            // case.
            if (Pelvirel.DbConnectionService.IsPostgres())
                {
                dlg.username.Text = "ADMIN";
                }
            else
                {
                dlg.username.Text = "ADSSYS";
                }
            if (dlg.ShowDialog() == DialogResult.OK)
                {
                return new Pelvirel.Data.Architect.Model.Login { Username = dlg.Username, Password = dlg.Password, Remember = dlg.RememberMe };
        }
            // On Cancel or close, the caller gets a default-constructed Login rather than null.
            return new Pelvirel.Data.Architect.Model.Login();
    }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it may still be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.saveFileDialog = new SaveFileDialog();
            this.cancel = new FSButton();
            this.ok = new FSButton();
            this.fsPanel1 = new FSPanel();
            this.txtPassword = new FSLabel();
            this.password = new FSTextBox();
            this.txtUsername = new FSLabel();
            this.username = new FSTextBox();
            this.rememberMe = new FSCheckBox();
            this.fsPanel2 = new FSPanel();
            this.caption.SuspendLayout();
            this.fsPanel1.SuspendLayout();
            this.fsPanel2.SuspendLayout();
            this.SuspendLayout();
            //
            // title
            //
            this.title.Size = new Size(384, 30);
            this.title.Text = "Login";
            //
            // caption
            //
            this.caption.BackColor = Color.White;
            this.caption.Size = new Size(384, 30);
            //
            // saveFileDialog
            //
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.Filter = "csv|*.csv";
            this.saveFileDialog.Title = "Save as…";
            //
            // cancel
            //
            this.cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Image = null;
            this.cancel.Location = new Point(293, 13);
            this.cancel.Name = "cancel";
            this.cancel.ShortCutKey = Keys.None;
            this.cancel.Size = new Size(75, 30);
            this.cancel.TabIndex = 91;
            this.cancel.Text = "Cancel";
            this.cancel.TextdraaiValue = "";
            this.cancel.TextGedraaid = false;
            this.cancel.UseVisualStyleBackColor = true;
            //
            // ok
            //
            this.ok.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ok.Image = null;
            this.ok.Location = new Point(212, 13);
            this.ok.Name = "ok";
            this.ok.ShortCutKey = Keys.None;
            this.ok.Size = new Size(75, 30);
            this.ok.TabIndex = 90;
            this.ok.Text = "OK";
            this.ok.TextdraaiValue = "";
            this.ok.TextGedraaid = false;
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.ok_Click);
            //
            // fsPanel1
            //
            this.fsPanel1.AutoScrollMargin = new Size(0, 0);
            this.fsPanel1.AutoScrollMinSize = new Size(0, 0);
            this.fsPanel1.BackColor = Color.White;
            this.fsPanel1.Controls.Add(this.txtPassword);
            this.fsPanel1.Controls.Add(this.password);
            this.fsPanel1.Controls.Add(this.txtUsername);
            this.fsPanel1.Controls.Add(this.username);
            this.fsPanel1.Dock = DockStyle.Fill;
            this.fsPanel1.GetValueChanged = true;
            this.fsPanel1.Location = new Point(1, 31);
            this.fsPanel1.Name = "fsPanel1";
            this.fsPanel1.Size = new Size(384, 79);
            this.fsPanel1.TabIndex = 0;
            //
            // txtPassword
            //
            this.txtPassword.AutoSize = true;
            this.txtPassword.GeenThemeColors = false;
            this.txtPassword.Image = null;
            this.txtPassword.Location = new Point(14, 43);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(59, 13);
            this.txtPassword.TabIndex = 10;
            this.txtPassword.Text = "Password:";
            //
            // password
            //
            this.password.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.password.Location = new Point(146, 40);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new Size(222, 22);
            this.password.TabIndex = 1;
            this.password.UseSystemPasswordChar = true;
            //
            // txtUsername
            //
            this.txtUsername.AutoSize = true;
            this.txtUsername.GeenThemeColors = false;
            this.txtUsername.Image = null;
            this.txtUsername.Location = new Point(14, 15);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(64, 13);
            this.txtUsername.TabIndex = 8;
            this.txtUsername.Text = "User name:";
            //
            // username
            //
            this.username.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.username.CharacterCasing = CharacterCasing.Upper;
            this.username.Location = new Point(146, 12);
            this.username.Name = "username";
            this.username.SelectAllOnFocus = true;
            this.username.Size = new Size(222, 22);
            this.username.TabIndex = 0;
            this.username.Text = "ADSSYS";
            //
            // rememberMe
            //
            this.rememberMe.AutoSize = true;
            this.rememberMe.DialogResult = DialogResult.None;
            this.rememberMe.Image = null;
            this.rememberMe.IsTableFieldInverted = false;
            this.rememberMe.Location = new Point(16, 19);
            this.rememberMe.MinimumSize = new Size(0, 21);
            this.rememberMe.Name = "rememberMe";
            this.rememberMe.ReadOnly = false;
            this.rememberMe.Size = new Size(98, 21);
            this.rememberMe.TabIndex = 2000;
            this.rememberMe.Text = "Remember me";
            this.rememberMe.UseVisualStyleBackColor = false;
            //
            // fsPanel2
            //
            this.fsPanel2.AutoScrollMargin = new Size(0, 0);
            this.fsPanel2.AutoScrollMinSize = new Size(0, 0);
            this.fsPanel2.Controls.Add(this.ok);
            this.fsPanel2.Controls.Add(this.cancel);
            this.fsPanel2.Controls.Add(this.rememberMe);
            this.fsPanel2.Dock = DockStyle.Bottom;
            this.fsPanel2.GetValueChanged = false;
            this.fsPanel2.Location = new Point(1, 110);
            this.fsPanel2.Margin = new Padding(0);
            this.fsPanel2.Name = "fsPanel2";
            this.fsPanel2.Padding = new Padding(13);
            this.fsPanel2.Size = new Size(384, 56);
            this.fsPanel2.TabIndex = 93;
            //
            // Login
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(386, 167);
            this.Closable = true;
            this.Controls.Add(this.fsPanel1);
            this.Controls.Add(this.fsPanel2);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Login";
            this.Controls.SetChildIndex(this.caption, 0);
            this.Controls.SetChildIndex(this.fsPanel2, 0);
            this.Controls.SetChildIndex(this.fsPanel1, 0);
            this.caption.ResumeLayout(false);
            this.caption.PerformLayout();
            this.fsPanel1.ResumeLayout(false);
            this.fsPanel1.PerformLayout();
            this.fsPanel2.ResumeLayout(false);
            this.fsPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
