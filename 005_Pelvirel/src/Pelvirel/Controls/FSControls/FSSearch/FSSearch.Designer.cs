namespace Pelvirel.Controls.FSControls.FSSearch
{
  partial class FSSearch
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
      txtSearchBar = new FSTextBox();
      SuspendLayout();
      // 
      // txtSearchBar
      // 
      txtSearchBar.Dock = DockStyle.Top;
      txtSearchBar.Font = new Font("Segoe UI", 11.25F);
      txtSearchBar.Location = new Point(0, 0);
      txtSearchBar.Name = "txtSearchBar";
      txtSearchBar.PlaceholderText = "Zoeken...";
      txtSearchBar.Size = new Size(388, 27);
      txtSearchBar.TabIndex = 5;
      txtSearchBar.Enter += txtSearchBar_Enter;
      txtSearchBar.Leave += txtSearchBar_Leave;
      // 
      // FSSearch
      // 
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(txtSearchBar);
      Name = "FSSearch";
      Size = new Size(388, 28);
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion

    private FSTextBox txtSearchBar;
  }
}
