namespace Pelvirel.Controls.FSCommonControls
{
  partial class FSTextEditor
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      this.fsTextBox1 = new System.Windows.Forms.FSTextBox();
      this.SuspendLayout();
      // 
      // fsTextBox1
      // 
      this.fsTextBox1.AcceptsReturn = true;
      this.fsTextBox1.AcceptsTab = true;
      this.fsTextBox1.AllowDrop = true;
      this.fsTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fsTextBox1.Font = new System.Drawing.Font( "Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
      this.fsTextBox1.Location = new System.Drawing.Point( 0, 0 );
      this.fsTextBox1.Multiline = true;
      this.fsTextBox1.Name = "fsTextBox1";
      this.fsTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.fsTextBox1.Size = new System.Drawing.Size( 150, 150 );
      this.fsTextBox1.TabIndex = 0;
      this.fsTextBox1.TextChanged += this.fsTextBox1_TextChanged;
      this.fsTextBox1.KeyDown += this.TbMarkdownEdit_KeyDown;
      this.fsTextBox1.MouseDown += this.fsTextBox1_MouseDown;
      // 
      // FSTextEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.fsTextBox1 );
      this.Name = "FSTextEditor";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.FSTextBox fsTextBox1;
  }
}
