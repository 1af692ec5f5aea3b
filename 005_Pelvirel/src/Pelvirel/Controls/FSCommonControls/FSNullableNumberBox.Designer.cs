namespace Pelvirel.Controls.FSCommonControls
{
    partial class FSNullableNumberBox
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
            cbIsActive = new FSCheckBox();
            nbValue = new FSNumberBox();
            fsLabel1 = new FSLabel();
            SuspendLayout();
            // 
            // cbIsActive
            // 
            cbIsActive.CheckAlign = ContentAlignment.MiddleLeft;
            cbIsActive.Checked = true;
            cbIsActive.CheckState = CheckState.Checked;
            cbIsActive.DialogResult = DialogResult.None;
            cbIsActive.Dock = DockStyle.Left;
            cbIsActive.FlatStyle = FlatStyle.Flat;
            cbIsActive.Image = null;
            cbIsActive.IsTableFieldInverted = false;
            cbIsActive.Location = new System.Drawing.Point(6, 0);
            cbIsActive.Name = "cbIsActive";
            cbIsActive.ReadOnly = false;
            cbIsActive.Size = new System.Drawing.Size(18, 23);
            cbIsActive.TabIndex = 0;
            cbIsActive.UseVisualStyleBackColor = true;
            cbIsActive.CheckedChanged += cbIsActive_CheckedChanged;
            // 
            // nbValue
            // 
            nbValue.AcceptsMathSymbols = false;
            nbValue.AltijdOpronden = false;
            nbValue.Dock = DockStyle.Fill;
            nbValue.Location = new System.Drawing.Point(24, 0);
            nbValue.Name = "nbValue";
            nbValue.Size = new System.Drawing.Size(126, 23);
            nbValue.TabIndex = 1;
            nbValue.TextAlign = HorizontalAlignment.Right;
            // 
            // fsLabel1
            // 
            fsLabel1.Dock = DockStyle.Left;
            fsLabel1.GeenThemeColors = false;
            fsLabel1.Image = null;
            fsLabel1.Location = new System.Drawing.Point(0, 0);
            fsLabel1.Name = "fsLabel1";
            fsLabel1.Size = new System.Drawing.Size(6, 23);
            fsLabel1.TabIndex = 2;
            // 
            // FSNullableNumberBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(nbValue);
            Controls.Add(cbIsActive);
            Controls.Add(fsLabel1);
            Name = "FSNullableNumberBox";
            Size = new System.Drawing.Size(150, 23);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private FSCheckBox cbIsActive;
        private FSNumberBox nbValue;
        private FSLabel fsLabel1;
    }
}
