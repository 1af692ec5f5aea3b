namespace Pelvirel.Data.Architect.Windows.Forms
{
    partial class SearchText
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            search = new System.Windows.Forms.TextBox();
            next = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // search
            // 
            search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            search.Location = new System.Drawing.Point(12, 12);
            search.Name = "search";
            search.Size = new System.Drawing.Size(266, 20);
            search.TabIndex = 0;
            // 
            // next
            // 
            next.Location = new System.Drawing.Point(284, 11);
            next.Name = "next";
            next.Size = new System.Drawing.Size(75, 22);
            next.TabIndex = 1;
            next.Text = "Next";
            next.UseVisualStyleBackColor = true;
            next.Click += next_Click;
            // 
            // SearchText
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(371, 44);
            Controls.Add(next);
            Controls.Add(search);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "SearchText";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Search text";
            KeyDown += SearchText_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.TextBox search;
        private System.Windows.Forms.Button next;
    }
}
