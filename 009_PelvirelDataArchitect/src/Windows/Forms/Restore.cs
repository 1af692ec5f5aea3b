/*
 * Collects the options for restoring a database with pg_restore and shows the matching command
 * line, which the caller reads back through GetCLI. Create reuses one static form instance, binds
 * it to the given database and rebuilds the command line. UpdateCLI rebuilds the whole string from
 * the connection info and the current control values. Each option control's event and each browse
 * button calls UpdateCLI. OK closes the dialog only when a source path has been entered.
 */
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.NonClient;
using System;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms
{
  /// <summary>
  /// Collects the options for restoring a database and shows the resulting command line.
  /// </summary>
  public class Restore : BorderlessForm
  {

    /// <summary>
    /// Shared by every Create call, so values entered on the form stay there between uses.
    /// </summary>
    private static Restore instance = null;

    Database database;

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
    private System.Windows.Forms.FSLabel fsLabel1;
    private System.Windows.Forms.FSTextBox username;
    private System.Windows.Forms.FSTextBox commandline;
    private System.Windows.Forms.FSGroupBox fsGroupBox1;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.FSButton selectFolder;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.CheckBox overwrite;

    internal Restore()
    {
      InitializeComponent();
			title.Text = "Database";
      title.PrefixText = "Restore";
    }

    private void SetDatabase(Database database)
    {
      this.database = database;
      // UpdateCLI reads database, so it can run only after this assignment; the constructor never
      // calls it.
      UpdateCLI();
    }

    internal static Restore Create(Database database)
    {
      if (instance == null)
      {
        instance = new Restore();
      }
      instance.SetDatabase(database);
      return instance;
    }

    public string DestinationFolder
    {
      get
      {
        return destinationFolder.Text;
      }
    }

    public int Jobs
    {
      get
      {
        return (int)jobs.Value;
      }
    }

    public string Username
    {
      get
      {
        return username.Text;
      }
    }


    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      destinationFolder.Focus();
    }

    void btnSaveFileDialog_Click(object sender, EventArgs e)
    {
      if (openFileDialog.ShowDialog(this) == DialogResult.OK)
      {
        // Setting Text from code does not raise Validated, so the command line is rebuilt here
        // explicitly.
        destinationFolder.Text = openFileDialog.FileName;

        UpdateCLI();
      }
    }

    void ok_Click(object sender, EventArgs e)
    {
      // Only emptiness is checked; with an empty path, focus goes back to the box and the dialog
      // stays open.
      if (destinationFolder.Text != "")
      {
        DialogResult = DialogResult.OK;
        return;
      }
      destinationFolder.Focus();
    }

    private void UpdateCLI()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append($@"pg_restore");
      sb.Append($@" --host={database.Connection.DbConnInfo.Server}");
      // A port of 0 falls back to 5432: with server db1, port 0, database sales, user postgres, 2
      // jobs, no overwrite and path C:\b, the result is pg_restore --host=db1 --port=5432
      // --dbname="sales" --username=postgres --no-password --jobs=2 "C:\b".
      sb.Append($@" --port={(database.Connection.DbConnInfo.Port == 0 ? 5432 : database.Connection.DbConnInfo.Port)}");
      sb.Append($@" --dbname=""{database.Connection.DbConnInfo.Database}""");
      sb.Append($@" --username={this.Username}");
      sb.Append($@" --no-password");
			if (this.overwrite.Checked)
			{
        sb.Append($@" --clean");
			}

      // The designer leaves the jobs control enabled, with a range of 1 to 16 and a start value of
      // 2.
      if (this.jobs.Enabled)
			{
        sb.Append($@" --jobs={this.Jobs}");
			}
      sb.Append($@" ""{this.DestinationFolder}""");

      commandline.Text = sb.ToString();
    }

    /// <summary>
    /// Validated fires when focus leaves the box, so typed text reaches the command line only at
    /// that point.
    /// </summary>
    private void destinationFolder_Validated(object sender, EventArgs e)
    {
      UpdateCLI();
    }

    private void jobs_ValueChanged(object sender, EventArgs e)
    {
      UpdateCLI();
    }

    private void compressionLevel_ValueChanged(object sender, EventArgs e)
    {
      UpdateCLI();
    }

    private void username_Validated(object sender, EventArgs e)
    {
      UpdateCLI();
    }
    private void password_Validated(object sender, EventArgs e)
    {
      UpdateCLI();
    }

    /// <summary>
    /// Returns the box contents. The user may edit that text by hand, and the edits last until the
    /// next option change rebuilds it.
    /// </summary>
    internal string GetCLI()
    {
      return this.commandline.Text;
    }

    private void selectFolder_Click(object sender, EventArgs e)
    {
      if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
      {
        this.destinationFolder.Text = folderBrowserDialog.SelectedPath;

        UpdateCLI();
      }
    }

    private void overwrite_CheckedChanged(object sender, EventArgs e)
    {
      UpdateCLI();
    }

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
      this.overwrite = new System.Windows.Forms.CheckBox();
      this.selectFolder = new System.Windows.Forms.FSButton();
      this.fsGroupBox1 = new System.Windows.Forms.FSGroupBox();
      this.commandline = new System.Windows.Forms.FSTextBox();
      this.fsLabel1 = new System.Windows.Forms.FSLabel();
      this.username = new System.Windows.Forms.FSTextBox();
      this.jobs = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.txtFilename = new System.Windows.Forms.FSLabel();
      this.destinationFolder = new System.Windows.Forms.FSTextBox();
      this.btnSaveFileDialog = new System.Windows.Forms.FSButton();
      this.fsPanel2 = new System.Windows.Forms.FSPanel();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.caption.SuspendLayout();
      this.fsPanel1.SuspendLayout();
      this.fsGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.jobs)).BeginInit();
      this.fsPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // title
      // 
      this.title.Size = new System.Drawing.Size(624, 30);
      this.title.Text = "Restore Database";
      // 
      // caption
      // 
      this.caption.BackColor = System.Drawing.Color.White;
      this.caption.Size = new System.Drawing.Size(624, 30);
      // 
      // cancel
      // 
      this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancel.HelpTekst = null;
      this.cancel.Image = null;
      this.cancel.Location = new System.Drawing.Point(533, 13);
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
      this.ok.HelpTekst = null;
      this.ok.Image = null;
      this.ok.Location = new System.Drawing.Point(413, 13);
      this.ok.Name = "ok";
      this.ok.ShortCutKey = System.Windows.Forms.Keys.None;
      this.ok.Size = new System.Drawing.Size(114, 30);
      this.ok.TabIndex = 90;
      this.ok.Text = "Perform Restore";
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
      this.fsPanel1.Controls.Add(this.overwrite);
      this.fsPanel1.Controls.Add(this.selectFolder);
      this.fsPanel1.Controls.Add(this.fsGroupBox1);
      this.fsPanel1.Controls.Add(this.fsLabel1);
      this.fsPanel1.Controls.Add(this.username);
      this.fsPanel1.Controls.Add(this.jobs);
      this.fsPanel1.Controls.Add(this.label2);
      this.fsPanel1.Controls.Add(this.txtFilename);
      this.fsPanel1.Controls.Add(this.destinationFolder);
      this.fsPanel1.Controls.Add(this.btnSaveFileDialog);
      this.fsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fsPanel1.GetValueChanged = true;
      this.fsPanel1.Location = new System.Drawing.Point(1, 31);
      this.fsPanel1.Name = "fsPanel1";
      this.fsPanel1.Size = new System.Drawing.Size(624, 278);
      this.fsPanel1.TabIndex = 0;
      // 
      // overwrite
      // 
      this.overwrite.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.overwrite.Location = new System.Drawing.Point(14, 96);
      this.overwrite.Name = "overwrite";
      this.overwrite.Size = new System.Drawing.Size(257, 24);
      this.overwrite.TabIndex = 32;
      this.overwrite.Text = "Overwrite existing database (clean):";
      this.overwrite.UseVisualStyleBackColor = true;
      this.overwrite.CheckedChanged += new System.EventHandler(this.overwrite_CheckedChanged);
      // 
      // selectFolder
      // 
      this.selectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.selectFolder.HelpTekst = null;
      this.selectFolder.Image = null;
      this.selectFolder.Location = new System.Drawing.Point(548, 12);
      this.selectFolder.Name = "selectFolder";
      this.selectFolder.ShortCutKey = System.Windows.Forms.Keys.None;
      this.selectFolder.Size = new System.Drawing.Size(57, 24);
      this.selectFolder.TabIndex = 31;
      this.selectFolder.TabStop = false;
      this.selectFolder.Text = "Folder";
      this.selectFolder.TextdraaiValue = "";
      this.selectFolder.TextGedraaid = false;
      this.selectFolder.UseVisualStyleBackColor = true;
      this.selectFolder.Click += new System.EventHandler(this.selectFolder_Click);
      // 
      // fsGroupBox1
      // 
      this.fsGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.fsGroupBox1.Controls.Add(this.commandline);
      this.fsGroupBox1.HelpTekst = null;
      this.fsGroupBox1.Location = new System.Drawing.Point(17, 165);
      this.fsGroupBox1.Name = "fsGroupBox1";
      this.fsGroupBox1.Size = new System.Drawing.Size(591, 101);
      this.fsGroupBox1.TabIndex = 30;
      this.fsGroupBox1.TabStop = false;
      this.fsGroupBox1.TagIsChar = false;
      this.fsGroupBox1.Text = "Command line";
      // 
      // commandline
      // 
      this.commandline.AllowedSpecialChars = null;
      this.commandline.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.commandline.Dock = System.Windows.Forms.DockStyle.Fill;
      this.commandline.Location = new System.Drawing.Point(3, 18);
      this.commandline.Multiline = true;
      this.commandline.Name = "commandline";
      this.commandline.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.commandline.Size = new System.Drawing.Size(585, 80);
      this.commandline.TabIndex = 5;
      // 
      // fsLabel1
      // 
      this.fsLabel1.AutoSize = true;
      this.fsLabel1.GeenThemeColors = false;
      this.fsLabel1.Image = null;
      this.fsLabel1.Location = new System.Drawing.Point(14, 71);
      this.fsLabel1.Name = "fsLabel1";
      this.fsLabel1.Size = new System.Drawing.Size(64, 13);
      this.fsLabel1.TabIndex = 25;
      this.fsLabel1.Text = "User name:";
      // 
      // username
      // 
      this.username.AllowedSpecialChars = null;
      this.username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.username.Location = new System.Drawing.Point(151, 68);
      this.username.Name = "username";
      this.username.Size = new System.Drawing.Size(427, 22);
      this.username.TabIndex = 3;
      this.username.Text = "postgres";
      this.username.Validated += new System.EventHandler(this.username_Validated);
      // 
      // jobs
      // 
      this.jobs.Location = new System.Drawing.Point(151, 40);
      this.jobs.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
      this.jobs.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.jobs.Name = "jobs";
      this.jobs.Size = new System.Drawing.Size(120, 22);
      this.jobs.TabIndex = 1;
      this.jobs.Value = new decimal(new int[] { 2, 0, 0, 0 });
      this.jobs.ValueChanged += new System.EventHandler(this.jobs_ValueChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(14, 42);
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
      this.txtFilename.Size = new System.Drawing.Size(112, 13);
      this.txtFilename.TabIndex = 8;
      this.txtFilename.Text = "Source file or folder:";
      // 
      // destinationFolder
      // 
      this.destinationFolder.AllowedSpecialChars = null;
      this.destinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.destinationFolder.Location = new System.Drawing.Point(151, 12);
      this.destinationFolder.Name = "destinationFolder";
      this.destinationFolder.Size = new System.Drawing.Size(352, 22);
      this.destinationFolder.TabIndex = 0;
      this.destinationFolder.Validated += new System.EventHandler(this.destinationFolder_Validated);
      // 
      // btnSaveFileDialog
      // 
      this.btnSaveFileDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSaveFileDialog.HelpTekst = null;
      this.btnSaveFileDialog.Image = null;
      this.btnSaveFileDialog.Location = new System.Drawing.Point(509, 12);
      this.btnSaveFileDialog.Name = "btnSaveFileDialog";
      this.btnSaveFileDialog.ShortCutKey = System.Windows.Forms.Keys.None;
      this.btnSaveFileDialog.Size = new System.Drawing.Size(33, 24);
      this.btnSaveFileDialog.TabIndex = 1;
      this.btnSaveFileDialog.TabStop = false;
      this.btnSaveFileDialog.Text = "File";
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
      this.fsPanel2.Location = new System.Drawing.Point(1, 309);
      this.fsPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.fsPanel2.Name = "fsPanel2";
      this.fsPanel2.Padding = new System.Windows.Forms.Padding(13);
      this.fsPanel2.Size = new System.Drawing.Size(624, 56);
      this.fsPanel2.TabIndex = 93;
      // 
      // Restore
      // 
      this.AcceptButton = this.ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancel;
      this.ClientSize = new System.Drawing.Size(626, 366);
      this.Closable = true;
      this.Controls.Add(this.fsPanel1);
      this.Controls.Add(this.fsPanel2);
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Location = new System.Drawing.Point(0, 0);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Restore";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Restore Database";
      this.Controls.SetChildIndex(this.caption, 0);
      this.Controls.SetChildIndex(this.fsPanel2, 0);
      this.Controls.SetChildIndex(this.fsPanel1, 0);
      this.caption.ResumeLayout(false);
      this.caption.PerformLayout();
      this.fsPanel1.ResumeLayout(false);
      this.fsPanel1.PerformLayout();
      this.fsGroupBox1.ResumeLayout(false);
      this.fsGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.jobs)).EndInit();
      this.fsPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
