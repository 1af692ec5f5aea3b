/*
 * Shows a modal dialog that asks for a new table name and hands the name back upper-cased through
 * a ref parameter. Request builds the form, pre-fills the text box, shows the dialog and copies
 * the text back only when it ends with OK. The OK button does not close the dialog by itself. Its
 * handler accepts the name only when it is non-empty, contains no space and is not already a table
 * in the given database. Otherwise it shows the red error label and returns focus to the box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.NonClient;

namespace Pelvirel.Data.Architect.Windows.Forms
{
  /// <summary>
  /// Asks the user for the name of a new table.
  /// </summary>
  public class RequestNewTableName : BorderlessForm
  {
    Database database;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.FSPanel fsPanel2;
    private System.Windows.Forms.FSButton ok;
    private System.Windows.Forms.FSButton cancel;
    private System.Windows.Forms.FSPanel fsPanel1;
    private System.Windows.Forms.FSLabel fsLabel1;
    private System.Windows.Forms.FSTextBox tableName;
    private System.Windows.Forms.FSLabel error;

    private RequestNewTableName(Database database)
    {
      this.database = database;
      InitializeComponent();
    }

    /// <summary>
    /// Returns the dialog result, and tableName is overwritten only on OK, so after Cancel the
    /// caller keeps its own value; a null input shows an empty box.
    /// </summary>
    internal static DialogResult Request(IWin32Window owner, Database database, ref string tableName)
    {
      RequestNewTableName editor = new RequestNewTableName(database);

      editor.tableName.Text = tableName ?? "";

      DialogResult result = editor.ShowDialog(owner);

      if (result == DialogResult.OK)
      {
        tableName = editor.tableName.Text.ToUpper();
      }
      return result;
    }


    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      // Selecting all lets the first keystroke replace a pre-filled name.
      tableName.SelectAll();
      tableName.Focus();
    }

    void ok_Click(object sender, EventArgs e)
    {
      // Rejects, for example, "" and "MY TABLE"; the duplicate lookup uses the box text before
      // Request applies ToUpper.
      if (string.IsNullOrEmpty(tableName.Text) || tableName.Text.Contains(" ") || database.ContainsTable(tableName.Text))
      {
        error.Text = "Invalid name or duplicate.";
        error.Visible = true;
        tableName.Focus();
        return;
      }
      // The OK button has no DialogResult of its own, so this assignment is what closes the dialog
      // with OK.
      DialogResult = DialogResult.OK;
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
      this.fsPanel2 = new System.Windows.Forms.FSPanel();
      this.ok = new System.Windows.Forms.FSButton();
      this.cancel = new System.Windows.Forms.FSButton();
      this.fsPanel1 = new System.Windows.Forms.FSPanel();
      this.error = new System.Windows.Forms.FSLabel();
      this.fsLabel1 = new System.Windows.Forms.FSLabel();
      this.tableName = new System.Windows.Forms.FSTextBox();
      this.caption.SuspendLayout();
      this.fsPanel2.SuspendLayout();
      this.fsPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // title
      // 
      this.title.Size = new System.Drawing.Size(439, 30);
      this.title.Text = "New Table Name";
      // 
      // caption
      // 
      this.caption.BackColor = System.Drawing.Color.White;
      this.caption.Size = new System.Drawing.Size(439, 30);
      // 
      // fsPanel2
      // 
      this.fsPanel2.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.fsPanel2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.fsPanel2.Controls.Add(this.ok);
      this.fsPanel2.Controls.Add(this.cancel);
      this.fsPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.fsPanel2.GetValueChanged = false;
      this.fsPanel2.Location = new System.Drawing.Point(1, 100);
      this.fsPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.fsPanel2.Name = "fsPanel2";
      this.fsPanel2.Padding = new System.Windows.Forms.Padding(13);
      this.fsPanel2.Size = new System.Drawing.Size(439, 56);
      this.fsPanel2.TabIndex = 94;
      // 
      // ok
      // 
      this.ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ok.HelpTekst = null;
      this.ok.Image = null;
      this.ok.Location = new System.Drawing.Point(267, 13);
      this.ok.Name = "ok";
      this.ok.ShortCutKey = System.Windows.Forms.Keys.None;
      this.ok.Size = new System.Drawing.Size(75, 30);
      this.ok.TabIndex = 90;
      this.ok.Text = "OK";
      this.ok.TextdraaiValue = "";
      this.ok.TextGedraaid = false;
      this.ok.UseVisualStyleBackColor = true;
      this.ok.Click += new System.EventHandler(this.ok_Click);
      // 
      // cancel
      // 
      this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancel.HelpTekst = null;
      this.cancel.Image = null;
      this.cancel.Location = new System.Drawing.Point(348, 13);
      this.cancel.Name = "cancel";
      this.cancel.ShortCutKey = System.Windows.Forms.Keys.None;
      this.cancel.Size = new System.Drawing.Size(75, 30);
      this.cancel.TabIndex = 91;
      this.cancel.Text = "Cancel";
      this.cancel.TextdraaiValue = "";
      this.cancel.TextGedraaid = false;
      this.cancel.UseVisualStyleBackColor = true;
      // 
      // fsPanel1
      // 
      this.fsPanel1.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.fsPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.fsPanel1.BackColor = System.Drawing.Color.White;
      this.fsPanel1.Controls.Add(this.error);
      this.fsPanel1.Controls.Add(this.fsLabel1);
      this.fsPanel1.Controls.Add(this.tableName);
      this.fsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fsPanel1.GetValueChanged = false;
      this.fsPanel1.Location = new System.Drawing.Point(1, 31);
      this.fsPanel1.Name = "fsPanel1";
      this.fsPanel1.Size = new System.Drawing.Size(439, 69);
      this.fsPanel1.TabIndex = 95;
      // 
      // error
      // 
      this.error.AutoSize = true;
      this.error.ForeColor = System.Drawing.Color.Red;
      this.error.Image = null;
      this.error.Location = new System.Drawing.Point(112, 49);
      this.error.Name = "error";
      this.error.Size = new System.Drawing.Size(32, 13);
      this.error.TabIndex = 2;
      this.error.Text = "error";
      this.error.Visible = false;
      // 
      // fsLabel1
      // 
      this.fsLabel1.AutoSize = true;
      this.fsLabel1.Image = null;
      this.fsLabel1.Location = new System.Drawing.Point(16, 27);
      this.fsLabel1.Name = "fsLabel1";
      this.fsLabel1.Size = new System.Drawing.Size(94, 13);
      this.fsLabel1.TabIndex = 1;
      this.fsLabel1.Text = "New Table Name:";
      // 
      // tableName
      // 
      this.tableName.AllowedSpecialChars = null;
      this.tableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tableName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tableName.Location = new System.Drawing.Point(115, 24);
      this.tableName.Name = "tableName";
      this.tableName.Size = new System.Drawing.Size(308, 22);
      this.tableName.TabIndex = 0;
      // 
      // RequestNewTableName
      // 
      this.AcceptButton = this.ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancel;
      this.ClientSize = new System.Drawing.Size(441, 157);
      this.Controls.Add(this.fsPanel1);
      this.Controls.Add(this.fsPanel2);
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RequestNewTableName";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "New Table Name";
      this.Controls.SetChildIndex(this.caption, 0);
      this.Controls.SetChildIndex(this.fsPanel2, 0);
      this.Controls.SetChildIndex(this.fsPanel1, 0);
      this.caption.ResumeLayout(false);
      this.caption.PerformLayout();
      this.fsPanel2.ResumeLayout(false);
      this.fsPanel1.ResumeLayout(false);
      this.fsPanel1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
