/*
 * Modal dialog that asks for a line number; the static Start builds it, shows it, and returns
 * whatever integer is in the number box once it closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    [ToolboxItem(false)]
    public class Win_GoToLine : Form
    {
        private FSNumberBox input;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        #region Constructor & Dispose

        public Win_GoToLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region " Public Methods "

        /// <summary>
        /// The caller supplies the complete label text, replacing the designer default, which holds
        /// a "{0}" placeholder that is never formatted here. A null caption keeps "Go To Line". The
        /// value box is read after ShowDialog returns, and the DialogResult is not checked, so
        /// Cancel still returns the box value, 0 unless the user typed one.
        /// </summary>
        public static int Start(String labelText, string caption=null)
        {
            Win_GoToLine w=new Win_GoToLine();
            w.Text = caption ?? w.Text;
            w.label.Text = labelText;
            w.ShowDialog();
            return w.input.ValueAsInt;
        }
        #endregion

        #region Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.FSLabel();
            this.input = new System.Windows.Forms.FSNumberBox();
            this.btnOK = new System.Windows.Forms.FSButton();
            this.btnCancel = new System.Windows.Forms.FSButton();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Image = null;
            this.label.Location = new System.Drawing.Point(8, 9);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(144, 16);
            this.label.TabIndex = 0;
            this.label.Text = "&Line number (1 - {0}):";
            // 
            // input
            // 
            this.input.Decimals = 0;
            this.input.Location = new System.Drawing.Point(8, 30);
            this.input.Name = "input";
            this.input.Size = new System.Drawing.Size(232, 20);
            this.input.TabIndex = 1;
            this.input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.input.Type = System.Windows.Forms.NumberType.Int;
            this.input.Value = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Image = null;
            this.btnOK.Location = new System.Drawing.Point(72, 56);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.TextdraaiValue = "";
            this.btnOK.TextGedraaid = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = null;
            this.btnCancel.Location = new System.Drawing.Point(160, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.TextdraaiValue = "";
            this.btnCancel.TextGedraaid = false;
            // 
            // Win_GoToLine
            // 
            this.Font = new System.Drawing.Font(new System.Drawing.FontFamily("Microsoft Sans Serif"), 8F);
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(248, 86);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.input);
            this.Controls.Add(this.label);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Win_GoToLine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Go To Line";
            this.ResumeLayout(false);
        }
        private FSButton btnOK;
        private FSButton btnCancel;
        private FSLabel label;

        #endregion
    }
}
