namespace Pelvirel.Controls.FSControls
{
  partial class InfoLabel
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
      pictureBox1 = new System.Windows.Forms.PictureBox();
      fsLabel1 = new System.Windows.Forms.FSLabel();
      ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
      SuspendLayout();
      // 
      // pictureBox1
      // 
      pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      pictureBox1.Image = Properties.Resources._1408973700_info;
      pictureBox1.Location = new System.Drawing.Point(5, 5);
      pictureBox1.Name = "pictureBox1";
      pictureBox1.Size = new System.Drawing.Size(20, 22);
      pictureBox1.TabIndex = 1;
      pictureBox1.TabStop = false;
      // 
      // fsLabel1
      // 
      fsLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      fsLabel1.AutoSize = true;
      fsLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      fsLabel1.ForeColor = System.Drawing.SystemColors.InfoText;
      fsLabel1.Image = null;
      fsLabel1.Location = new System.Drawing.Point(29, 9);
      fsLabel1.Margin = new System.Windows.Forms.Padding(0);
      fsLabel1.Name = "fsLabel1";
      fsLabel1.Size = new System.Drawing.Size(310, 13);
      fsLabel1.TabIndex = 0;
      fsLabel1.Text = "This is a sample text. This is a sample text. This is a sample text. ";
      // 
      // InfoLabel
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackColor = System.Drawing.SystemColors.Info;
      BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      Controls.Add(pictureBox1);
      Controls.Add(fsLabel1);
      ForeColor = System.Drawing.SystemColors.ControlDark;
      Name = "InfoLabel";
      Size = new System.Drawing.Size(398, 32);
      ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion

    private System.Windows.Forms.FSLabel fsLabel1;
    private System.Windows.Forms.PictureBox pictureBox1;
  }
}
