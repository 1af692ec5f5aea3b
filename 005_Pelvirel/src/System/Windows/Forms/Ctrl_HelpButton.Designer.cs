#nullable disable
namespace System.Windows.Forms
{
    partial class Ctrl_HelpButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnClick = new System.Windows.Forms.FSButton();
            this.btnSettings = new System.Windows.Forms.FSButton();
            SuspendLayout();
            // 
            // btnClick
            // 
            this.btnClick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClick.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClick.HelpTekst = null;
            this.btnClick.Image = null;
            this.btnClick.Location = new System.Drawing.Point(0, 0);
            this.btnClick.Name = "btnClick";
            this.btnClick.ShortCutKey = System.Windows.Forms.Keys.None;
            this.btnClick.Size = new System.Drawing.Size(BUTTONWIDTH, BUTTONWIDTH);
            this.btnClick.TabIndex = 0;
            this.btnClick.Text = "?";
            this.btnClick.TextdraaiValue = "";
            this.btnClick.TextGedraaid = false;
            this.btnClick.UseVisualStyleBackColor = true;
            this.btnClick.Click += new System.EventHandler(this.btnClick_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSettings.HelpTekst = null;
            this.btnSettings.Image = null;
            this.btnSettings.Location = new System.Drawing.Point(BUTTONWIDTH, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.ShortCutKey = System.Windows.Forms.Keys.None;
            this.btnSettings.Size = new System.Drawing.Size(BUTTONWIDTH, BUTTONWIDTH);
            this.btnSettings.TabIndex = 0;
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSettings.TextdraaiValue = "";
            this.btnSettings.TextGedraaid = false;
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // Ctrl_HelpButton
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(63, 38, 130);
            Controls.Add(btnClick);
            Controls.Add(btnSettings);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ForeColor = System.Drawing.Color.White;
            Name = "Ctrl_HelpButton";
            Size = new System.Drawing.Size(40, BUTTONWIDTH);
            ResumeLayout(false);
        }

        #endregion

        private const int BUTTONWIDTH = 20;
        private FSButton btnClick;
        private FSButton btnSettings;
    }
}
