namespace Pelvirel.Data.Architect.Windows.Forms;

partial class Backup
{
	private System.ComponentModel.IContainer components = null;

	private System.Windows.Forms.FSButton cancel;
	private System.Windows.Forms.FSButton ok;
	private System.Windows.Forms.FSPanel fsPanel1;
	private System.Windows.Forms.FSLabel txtFilename;
	private System.Windows.Forms.FSTextBox destinationFolder;
	private System.Windows.Forms.FSButton btnSaveFileDialog;
	private System.Windows.Forms.FSPanel fsPanel2;
	private System.Windows.Forms.NumericUpDown jobs;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.NumericUpDown compressionLevel;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.FSLabel fsLabel1;
	private System.Windows.Forms.FSTextBox username;
	private System.Windows.Forms.FSTextBox commandline;
	private System.Windows.Forms.FSGroupBox fsGroupBox1;
	private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
	private System.Windows.Forms.CheckBox folderBackup;
	private System.Windows.Forms.SaveFileDialog saveFileDialog;
	private System.Windows.Forms.CheckBox cbPasswordManual;
	private System.Windows.Forms.CheckBox cbVerbose;
	private System.Windows.Forms.CheckBox cbFhisbak;
	private System.Windows.Forms.CheckBox excludeTables;
	private System.Windows.Forms.FSTextBox excludedTables;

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
      this.cancel = new System.Windows.Forms.FSButton();
      this.ok = new System.Windows.Forms.FSButton();
      this.fsPanel1 = new System.Windows.Forms.FSPanel();
      this.excludeTables = new System.Windows.Forms.CheckBox();
      this.excludedTables = new System.Windows.Forms.FSTextBox();
      this.cbFhisbak = new System.Windows.Forms.CheckBox();
      this.cbVerbose = new System.Windows.Forms.CheckBox();
      this.cbPasswordManual = new System.Windows.Forms.CheckBox();
      this.folderBackup = new System.Windows.Forms.CheckBox();
      this.fsGroupBox1 = new System.Windows.Forms.FSGroupBox();
      this.commandline = new System.Windows.Forms.FSTextBox();
      this.fsLabel1 = new System.Windows.Forms.FSLabel();
      this.username = new System.Windows.Forms.FSTextBox();
      this.compressionLevel = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.jobs = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.txtFilename = new System.Windows.Forms.FSLabel();
      this.destinationFolder = new System.Windows.Forms.FSTextBox();
      this.btnSaveFileDialog = new System.Windows.Forms.FSButton();
      this.fsPanel2 = new System.Windows.Forms.FSPanel();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.caption.SuspendLayout();
      this.fsPanel1.SuspendLayout();
      this.fsGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.compressionLevel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.jobs)).BeginInit();
      this.fsPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // title
      // 
      this.title.Size = new System.Drawing.Size(515, 30);
      this.title.Text = "Backup Database";
      // 
      // caption
      // 
      this.caption.BackColor = System.Drawing.Color.White;
      this.caption.Size = new System.Drawing.Size(515, 30);
      // 
      // cancel
      // 
      this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancel.Image = null;
      this.cancel.Location = new System.Drawing.Point(424, 13);
      this.cancel.Name = "cancel";
      this.cancel.ShortCutKey = System.Windows.Forms.Keys.None;
      this.cancel.Size = new System.Drawing.Size(75, 30);
      this.cancel.TabIndex = 91;
      this.cancel.Text = "Cancel";
      this.cancel.TextdraaiValue = "";
      this.cancel.TextGedraaid = false;
      this.cancel.UseVisualStyleBackColor = true;
      // 
      // ok
      // 
      this.ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ok.Image = null;
      this.ok.Location = new System.Drawing.Point(304, 13);
      this.ok.Name = "ok";
      this.ok.ShortCutKey = System.Windows.Forms.Keys.None;
      this.ok.Size = new System.Drawing.Size(114, 30);
      this.ok.TabIndex = 90;
      this.ok.Text = "Perform Backup";
      this.ok.TextdraaiValue = "";
      this.ok.TextGedraaid = false;
      this.ok.UseVisualStyleBackColor = true;
      this.ok.Click += new System.EventHandler(this.ok_Click);
      // 
      // fsPanel1
      // 
      this.fsPanel1.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.fsPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.fsPanel1.BackColor = System.Drawing.Color.White;
      this.fsPanel1.Controls.Add(this.excludeTables);
      this.fsPanel1.Controls.Add(this.excludedTables);
      this.fsPanel1.Controls.Add(this.cbFhisbak);
      this.fsPanel1.Controls.Add(this.cbVerbose);
      this.fsPanel1.Controls.Add(this.cbPasswordManual);
      this.fsPanel1.Controls.Add(this.folderBackup);
      this.fsPanel1.Controls.Add(this.fsGroupBox1);
      this.fsPanel1.Controls.Add(this.fsLabel1);
      this.fsPanel1.Controls.Add(this.username);
      this.fsPanel1.Controls.Add(this.compressionLevel);
      this.fsPanel1.Controls.Add(this.label1);
      this.fsPanel1.Controls.Add(this.jobs);
      this.fsPanel1.Controls.Add(this.label2);
      this.fsPanel1.Controls.Add(this.txtFilename);
      this.fsPanel1.Controls.Add(this.destinationFolder);
      this.fsPanel1.Controls.Add(this.btnSaveFileDialog);
      this.fsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fsPanel1.GetValueChanged = true;
      this.fsPanel1.Location = new System.Drawing.Point(1, 31);
      this.fsPanel1.Name = "fsPanel1";
      this.fsPanel1.Size = new System.Drawing.Size(515, 456);
      this.fsPanel1.TabIndex = 0;
      // 
      // excludeTables
      // 
      this.excludeTables.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.excludeTables.Location = new System.Drawing.Point(15, 254);
      this.excludeTables.Name = "excludeTables";
      this.excludeTables.Size = new System.Drawing.Size(130, 24);
      this.excludeTables.TabIndex = 36;
      this.excludeTables.Text = "Exclude tables:";
      this.excludeTables.UseVisualStyleBackColor = true;
      this.excludeTables.CheckedChanged += new System.EventHandler(this.excludeTables_CheckedChanged);
      // 
      // excludedTables
      // 
      this.excludedTables.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.excludedTables.Enabled = false;
      this.excludedTables.Location = new System.Drawing.Point(151, 254);
      this.excludedTables.Multiline = true;
      this.excludedTables.Name = "excludedTables";
      this.excludedTables.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.excludedTables.Size = new System.Drawing.Size(345, 54);
      this.excludedTables.TabIndex = 35;
      this.excludedTables.Text = "expartij;horder;hpartij;horderkk;horderkp;histpartij;partijlog;s_hist;histverdee" +
    "l;histbestel;histfoto;verzendlog";
      this.excludedTables.Validated += new System.EventHandler(this.excludedTables_Validated);
      // 
      // cbFhisbak
      // 
      this.cbFhisbak.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cbFhisbak.Checked = true;
      this.cbFhisbak.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbFhisbak.Location = new System.Drawing.Point(15, 224);
      this.cbFhisbak.Name = "cbFhisbak";
      this.cbFhisbak.Size = new System.Drawing.Size(256, 24);
      this.cbFhisbak.TabIndex = 34;
      this.cbFhisbak.Text = "FHISBAK (backup tables)";
      this.cbFhisbak.UseVisualStyleBackColor = true;
      this.cbFhisbak.CheckedChanged += new System.EventHandler(this.CbFhisbak_CheckedChanged);
      // 
      // cbVerbose
      // 
      this.cbVerbose.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cbVerbose.Checked = true;
      this.cbVerbose.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbVerbose.Location = new System.Drawing.Point(15, 194);
      this.cbVerbose.Name = "cbVerbose";
      this.cbVerbose.Size = new System.Drawing.Size(256, 24);
      this.cbVerbose.TabIndex = 33;
      this.cbVerbose.Text = "Verbose";
      this.cbVerbose.UseVisualStyleBackColor = true;
      this.cbVerbose.CheckedChanged += new System.EventHandler(this.CbVerbose_CheckedChanged);
      // 
      // cbPasswordManual
      // 
      this.cbPasswordManual.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cbPasswordManual.Checked = true;
      this.cbPasswordManual.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbPasswordManual.Location = new System.Drawing.Point(15, 164);
      this.cbPasswordManual.Name = "cbPasswordManual";
      this.cbPasswordManual.Size = new System.Drawing.Size(256, 24);
      this.cbPasswordManual.TabIndex = 32;
      this.cbPasswordManual.Text = "Auto password";
      this.cbPasswordManual.UseVisualStyleBackColor = true;
      this.cbPasswordManual.CheckedChanged += new System.EventHandler(this.CbPasswordManual_CheckedChanged);
      // 
      // folderBackup
      // 
      this.folderBackup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.folderBackup.Checked = true;
      this.folderBackup.CheckState = System.Windows.Forms.CheckState.Checked;
      this.folderBackup.Location = new System.Drawing.Point(13, 44);
      this.folderBackup.Name = "folderBackup";
      this.folderBackup.Size = new System.Drawing.Size(152, 24);
      this.folderBackup.TabIndex = 31;
      this.folderBackup.Text = "Folder Backup (is faster)";
      this.folderBackup.UseVisualStyleBackColor = true;
      this.folderBackup.CheckedChanged += new System.EventHandler(this.folderBackup_CheckedChanged);
      // 
      // fsGroupBox1
      // 
      this.fsGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.fsGroupBox1.Controls.Add(this.commandline);
      this.fsGroupBox1.Location = new System.Drawing.Point(17, 314);
      this.fsGroupBox1.Name = "fsGroupBox1";
      this.fsGroupBox1.Size = new System.Drawing.Size(482, 130);
      this.fsGroupBox1.TabIndex = 30;
      this.fsGroupBox1.TabStop = false;
      this.fsGroupBox1.TagIsChar = false;
      this.fsGroupBox1.Text = "Command line";
      // 
      // commandline
      // 
      this.commandline.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.commandline.Dock = System.Windows.Forms.DockStyle.Fill;
      this.commandline.Location = new System.Drawing.Point(3, 18);
      this.commandline.Multiline = true;
      this.commandline.Name = "commandline";
      this.commandline.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.commandline.Size = new System.Drawing.Size(476, 109);
      this.commandline.TabIndex = 5;
      // 
      // fsLabel1
      // 
      this.fsLabel1.AutoSize = true;
      this.fsLabel1.GeenThemeColors = false;
      this.fsLabel1.Image = null;
      this.fsLabel1.Location = new System.Drawing.Point(15, 135);
      this.fsLabel1.Name = "fsLabel1";
      this.fsLabel1.Size = new System.Drawing.Size(64, 13);
      this.fsLabel1.TabIndex = 25;
      this.fsLabel1.Text = "User name:";
      // 
      // username
      // 
      this.username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.username.Location = new System.Drawing.Point(151, 132);
      this.username.Name = "username";
      this.username.Size = new System.Drawing.Size(318, 22);
      this.username.TabIndex = 3;
      this.username.Text = "postgres";
      this.username.Validated += new System.EventHandler(this.username_Validated);
      // 
      // compressionLevel
      // 
      this.compressionLevel.Location = new System.Drawing.Point(151, 101);
      this.compressionLevel.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
      this.compressionLevel.Name = "compressionLevel";
      this.compressionLevel.Size = new System.Drawing.Size(120, 22);
      this.compressionLevel.TabIndex = 2;
      this.compressionLevel.ValueChanged += new System.EventHandler(this.compressionLevel_ValueChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(14, 103);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(130, 13);
      this.label1.TabIndex = 22;
      this.label1.Text = "Compression level (0..9):";
      // 
      // jobs
      // 
      this.jobs.Location = new System.Drawing.Point(151, 73);
      this.jobs.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
      this.jobs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.jobs.Name = "jobs";
      this.jobs.Size = new System.Drawing.Size(120, 22);
      this.jobs.TabIndex = 1;
      this.jobs.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.jobs.ValueChanged += new System.EventHandler(this.jobs_ValueChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(14, 77);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(131, 13);
      this.label2.TabIndex = 20;
      this.label2.Text = "Number of parallel jobs:";
      // 
      // txtFilename
      // 
      this.txtFilename.AutoSize = true;
      this.txtFilename.GeenThemeColors = false;
      this.txtFilename.Image = null;
      this.txtFilename.Location = new System.Drawing.Point(14, 15);
      this.txtFilename.Name = "txtFilename";
      this.txtFilename.Size = new System.Drawing.Size(104, 13);
      this.txtFilename.TabIndex = 8;
      this.txtFilename.Text = "Destination folder:";
      // 
      // destinationFolder
      // 
      this.destinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.destinationFolder.Location = new System.Drawing.Point(151, 12);
      this.destinationFolder.Name = "destinationFolder";
      this.destinationFolder.Size = new System.Drawing.Size(318, 22);
      this.destinationFolder.TabIndex = 0;
      this.destinationFolder.Validated += new System.EventHandler(this.destinationFolder_Validated);
      // 
      // btnSaveFileDialog
      // 
      this.btnSaveFileDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSaveFileDialog.Image = null;
      this.btnSaveFileDialog.Location = new System.Drawing.Point(475, 11);
      this.btnSaveFileDialog.Name = "btnSaveFileDialog";
      this.btnSaveFileDialog.ShortCutKey = System.Windows.Forms.Keys.None;
      this.btnSaveFileDialog.Size = new System.Drawing.Size(24, 24);
      this.btnSaveFileDialog.TabIndex = 1;
      this.btnSaveFileDialog.TabStop = false;
      this.btnSaveFileDialog.Text = "…";
      this.btnSaveFileDialog.TextdraaiValue = "";
      this.btnSaveFileDialog.TextGedraaid = false;
      this.btnSaveFileDialog.UseVisualStyleBackColor = true;
      this.btnSaveFileDialog.Click += new System.EventHandler(this.btnSaveFileDialog_Click);
      // 
      // fsPanel2
      // 
      this.fsPanel2.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.fsPanel2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.fsPanel2.Controls.Add(this.ok);
      this.fsPanel2.Controls.Add(this.cancel);
      this.fsPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.fsPanel2.GetValueChanged = false;
      this.fsPanel2.Location = new System.Drawing.Point(1, 487);
			this.fsPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.fsPanel2.Name = "fsPanel2";
			this.fsPanel2.Padding = new System.Windows.Forms.Padding(13);
      this.fsPanel2.Size = new System.Drawing.Size(515, 56);
      this.fsPanel2.TabIndex = 93;
      // 
      // folderBrowserDialog
      // 
      this.folderBrowserDialog.Description = "Select Destination Folder";
      // 
      // Backup
      // 
      this.AcceptButton = this.ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancel;
      this.ClientSize = new System.Drawing.Size(517, 544);
      this.Closable = true;
      this.Controls.Add(this.fsPanel1);
      this.Controls.Add(this.fsPanel2);
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Location = new System.Drawing.Point(0, 0);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Backup";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Backup Database";
      this.Controls.SetChildIndex(this.caption, 0);
      this.Controls.SetChildIndex(this.fsPanel2, 0);
      this.Controls.SetChildIndex(this.fsPanel1, 0);
      this.caption.ResumeLayout(false);
      this.caption.PerformLayout();
      this.fsPanel1.ResumeLayout(false);
      this.fsPanel1.PerformLayout();
      this.fsGroupBox1.ResumeLayout(false);
      this.fsGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.compressionLevel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.jobs)).EndInit();
      this.fsPanel2.ResumeLayout(false);
      this.ResumeLayout(false);

	}
}
