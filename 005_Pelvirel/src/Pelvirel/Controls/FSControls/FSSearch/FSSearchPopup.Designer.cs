namespace Pelvirel.Controls.FSControls.FSSearch
{
  partial class FSSearchPopup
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
      fsTabControl1 = new FSTabControl();
      tabPage1 = new TabPage();
      tabPage2 = new TabPage();
      fsTabControl1.SuspendLayout();
      SuspendLayout();
      // 
      // fsTabControl1
      // 
      fsTabControl1.Controls.Add(tabPage1);
      fsTabControl1.Controls.Add(tabPage2);
      fsTabControl1.Dock = DockStyle.Fill;
      fsTabControl1.ItemSize = new Size(53, 20);
      fsTabControl1.Location = new Point(0, 0);
      fsTabControl1.Name = "fsTabControl1";
      fsTabControl1.SelectedIndex = 0;
      fsTabControl1.Size = new Size(352, 268);
      fsTabControl1.TabIndex = 0;
      // 
      // tabPage1
      // 
      tabPage1.Location = new Point(4, 24);
      tabPage1.Name = "tabPage1";
      tabPage1.Padding = new Padding(3);
      tabPage1.Size = new Size(344, 240);
      tabPage1.TabIndex = 0;
      tabPage1.Text = "Recents";
      tabPage1.UseVisualStyleBackColor = true;
      // 
      // tabPage2
      // 
      tabPage2.Location = new Point(4, 24);
      tabPage2.Name = "tabPage2";
      tabPage2.Padding = new Padding(3);
      tabPage2.Size = new Size(344, 240);
      tabPage2.TabIndex = 1;
      tabPage2.Text = "Options";
      tabPage2.UseVisualStyleBackColor = true;
      // 
      // FSSearchPopup
      // 
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(fsTabControl1);
      Name = "FSSearchPopup";
      Size = new Size(352, 268);
      fsTabControl1.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion

    private FSTabControl fsTabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
  }
}
