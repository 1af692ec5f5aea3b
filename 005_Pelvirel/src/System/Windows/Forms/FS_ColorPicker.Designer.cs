namespace System.Windows.Forms
{
    partial class FS_ColorPicker
    {
        private FSButton Button;
        private FSButton btnClear;

        private void InitializeComponent()
        {
            this.Button = new System.Windows.Forms.FSButton();
            this.btnClear = new System.Windows.Forms.FSButton();
            this.SuspendLayout();
            // 
            // Button
            // 
            this.Button.BackColor = System.Drawing.Color.White;
            this.Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button.HelpTekst = null;
            this.Button.Image = null;
            this.Button.Location = new System.Drawing.Point(0, 0);
            this.Button.Name = "Button";
            this.Button.ShortCutKey = System.Windows.Forms.Keys.None;
            this.Button.Size = new System.Drawing.Size(121, 24);
            this.Button.TabIndex = 0;
            this.Button.TextdraaiValue = "";
            this.Button.TextGedraaid = false;
            this.Button.UseVisualStyleBackColor = false;
            this.Button.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(63, 38, 130);
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.HelpTekst = null;
            this.btnClear.Image = null;
            this.btnClear.Location = new System.Drawing.Point(121, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.ShortCutKey = System.Windows.Forms.Keys.None;
            this.btnClear.Size = new System.Drawing.Size(19, 24);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "X";
            this.btnClear.TextdraaiValue = "";
            this.btnClear.TextGedraaid = false;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FS_ColorPicker
            // 
            this.Controls.Add(this.Button);
            this.Controls.Add(this.btnClear);
            this.Name = "FS_ColorPicker";
            this.Size = new System.Drawing.Size(140, 24);
            this.ResumeLayout(false);
        }
    }
}
