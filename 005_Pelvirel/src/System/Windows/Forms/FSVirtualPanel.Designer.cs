namespace System.Windows.Forms
{
    partial class FSVirtualPanel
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
            this.Vbar = new System.Windows.Forms.VScrollBar();
            this.content = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Vbar
            // 
            this.Vbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.Vbar.Location = new System.Drawing.Point(133, 0);
            this.Vbar.Name = "Vbar";
            this.Vbar.Size = new System.Drawing.Size(17, 150);
            this.Vbar.TabIndex = 0;
            this.Vbar.Visible = false;
            this.Vbar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Vbar_Scroll);
            // 
            // content
            // 
            this.content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.content.Location = new System.Drawing.Point(0, 0);
            this.content.Name = "content";
            this.content.Size = new System.Drawing.Size(133, 150);
            this.content.TabIndex = 1;
            // 
            // FSVirtualPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.content);
            this.Controls.Add(this.Vbar);
            this.Name = "FSVirtualPanel";
            this.Resize += new System.EventHandler(this.FSVirtualStackPanel_Resize);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.VScrollBar Vbar;
        private System.Windows.Forms.Panel content;
    }
}
