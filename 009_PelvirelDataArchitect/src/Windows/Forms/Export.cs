/*
 * Collects CSV export options in a modal dialog: a file path, a separator and four flags. The
 * public properties read the controls live, so the caller reads them after ShowDialog returns OK.
 * The browse button fills the name from a save dialog, and OK only closes the dialog once a name
 * is present.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Windows.NonClient;

namespace Pelvirel.Data.Architect.Windows.Forms;

public class Export : BorderlessForm
{
	private IContainer components;

	private SaveFileDialog saveFileDialog;

	private FSButton cancel;

	private FSButton ok;

	private FSPanel fsPanel1;

	private FSLabel txtFilename;

	private FSTextBox filename;

	private FSButton btnSaveFileDialog;

	private FSCheckBox quoted;

	private FSCheckBox typeinfo;

	private FSComboBox separator;

	private FSLabel fsLabel1;

	private FSCheckBox columnHeader;

	private FSCheckBox tableName;

	private FSPanel fsPanel2;

	public string FileName => filename.Text;

	public string Separator => separator.SelectedValueAsText;

	public bool ColumnHeader => columnHeader.Checked;

	public bool ExportTypeInfo => typeinfo.Checked;

	public bool TableName => tableName.Checked;

	public bool QuotedTextValues => quoted.Checked;

	public Export()
	{
		InitializeComponent();
		// Each item pairs display text with the separator string that Separator returns; picking
		// the third item yields a tab character.
		FSListControlItem[] dataSource = new FSListControlItem[3]
		{
			new FSListControlItem("Semi-colon ';'", ";"),
			new FSListControlItem("Comma ','", ","),
			new FSListControlItem("Tab '\\t'", "\t")
		};
		separator.DataSource = dataSource;
		title.Text = "Export to CSV";
		title.PrefixText = "Options";
	}

	private void btnSaveFileDialog_Click(object sender, EventArgs e)
	{
		saveFileDialog.ShowDialog(this);
	}

	private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
	{
		filename.Text = saveFileDialog.FileName;
	}

	private void ok_Click(object sender, EventArgs e)
	{
		// An empty name keeps the dialog open and puts focus on the box; the path gets no other
		// check here.
		if (filename.Text != "")
		{
			base.DialogResult = DialogResult.OK;
		}
		else
		{
			filename.Focus();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		saveFileDialog = new SaveFileDialog();
		cancel = new FSButton();
		ok = new FSButton();
		fsPanel1 = new FSPanel();
		txtFilename = new FSLabel();
		filename = new FSTextBox();
		btnSaveFileDialog = new FSButton();
		quoted = new FSCheckBox();
		typeinfo = new FSCheckBox();
		separator = new FSComboBox();
		fsLabel1 = new FSLabel();
		columnHeader = new FSCheckBox();
		tableName = new FSCheckBox();
		fsPanel2 = new FSPanel();
		caption.SuspendLayout();
		fsPanel1.SuspendLayout();
		fsPanel2.SuspendLayout();
		SuspendLayout();
		title.Size = new Size(515, 30);
		title.Text = "Export To CSV";
		caption.BackColor = Color.White;
		caption.Size = new Size(515, 30);
		saveFileDialog.DefaultExt = "csv";
		saveFileDialog.Filter = "csv|*.csv";
		saveFileDialog.Title = "Save as…";
		saveFileDialog.FileOk += new CancelEventHandler(saveFileDialog_FileOk);
		cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancel.DialogResult = DialogResult.Cancel;
		cancel.Image = null;
		cancel.Location = new Point(424, 13);
		cancel.Name = "cancel";
		cancel.Size = new Size(75, 30);
		cancel.TabIndex = 91;
		cancel.Text = "Cancel";
		cancel.UseVisualStyleBackColor = true;
		ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		ok.Image = null;
		ok.Location = new Point(343, 13);
		ok.Name = "ok";
		ok.Size = new Size(75, 30);
		ok.TabIndex = 90;
		ok.Text = "OK";
		ok.UseVisualStyleBackColor = true;
		ok.Click += new EventHandler(ok_Click);
		fsPanel1.AutoScrollMargin = new Size(0, 0);
		fsPanel1.AutoScrollMinSize = new Size(0, 0);
		fsPanel1.BackColor = Color.White;
		fsPanel1.Controls.Add(txtFilename);
		fsPanel1.Controls.Add(filename);
		fsPanel1.Controls.Add(btnSaveFileDialog);
		fsPanel1.Controls.Add(quoted);
		fsPanel1.Controls.Add(typeinfo);
		fsPanel1.Controls.Add(separator);
		fsPanel1.Controls.Add(fsLabel1);
		fsPanel1.Controls.Add(columnHeader);
		fsPanel1.Controls.Add(tableName);
		fsPanel1.Dock = DockStyle.Fill;
		fsPanel1.GetValueChanged = true;
		fsPanel1.Location = new Point(1, 31);
		fsPanel1.Name = "fsPanel1";
		fsPanel1.Size = new Size(515, 154);
		fsPanel1.TabIndex = 0;
		txtFilename.AutoSize = true;
		txtFilename.GeenThemeColors = false;
		txtFilename.Image = null;
		txtFilename.Location = new Point(14, 15);
		txtFilename.Name = "txtFilename";
		txtFilename.Size = new Size(90, 13);
		txtFilename.TabIndex = 8;
		txtFilename.Text = "Export filename:";
		filename.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
		filename.Location = new Point(146, 12);
		filename.Name = "filename";
		filename.Size = new Size(323, 22);
		filename.TabIndex = 0;
		btnSaveFileDialog.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnSaveFileDialog.Image = null;
		btnSaveFileDialog.Location = new Point(475, 11);
		btnSaveFileDialog.Name = "btnSaveFileDialog";
		btnSaveFileDialog.Size = new Size(24, 24);
		btnSaveFileDialog.TabIndex = 1;
		btnSaveFileDialog.Text = "…";
		btnSaveFileDialog.UseVisualStyleBackColor = true;
		btnSaveFileDialog.Click += new EventHandler(btnSaveFileDialog_Click);
		quoted.AutoSize = true;
		quoted.Checked = true;
		quoted.CheckState = CheckState.Checked;
		quoted.DialogResult = DialogResult.None;
		quoted.Image = null;
		quoted.IsTableFieldInverted = false;
		quoted.Location = new Point(17, 121);
		quoted.MinimumSize = new Size(0, 21);
		quoted.Name = "quoted";
		quoted.ReadOnly = false;
		quoted.Size = new Size(122, 21);
		quoted.TabIndex = 5;
		quoted.Text = "Quoted text values";
		quoted.UseVisualStyleBackColor = true;
		typeinfo.AutoSize = true;
		typeinfo.DialogResult = DialogResult.None;
		typeinfo.Image = null;
		typeinfo.IsTableFieldInverted = false;
		typeinfo.Location = new Point(146, 94);
		typeinfo.MinimumSize = new Size(0, 21);
		typeinfo.Name = "typeinfo";
		typeinfo.ReadOnly = false;
		typeinfo.Size = new Size(124, 21);
		typeinfo.TabIndex = 6;
		typeinfo.Text = "Including type info";
		typeinfo.UseVisualStyleBackColor = true;
		separator.FSSelectedText = "";
		separator.Location = new Point(146, 40);
		separator.Name = "separator";
		separator.Size = new Size(121, 21);
		separator.Sorted = false;
		separator.TabIndex = 2;
		fsLabel1.AutoSize = true;
		fsLabel1.GeenThemeColors = false;
		fsLabel1.Image = null;
		fsLabel1.Location = new Point(14, 43);
		fsLabel1.Name = "fsLabel1";
		fsLabel1.Size = new Size(110, 13);
		fsLabel1.TabIndex = 11;
		fsLabel1.Text = "Separator character:";
		columnHeader.AutoSize = true;
		columnHeader.Checked = true;
		columnHeader.CheckState = CheckState.Checked;
		columnHeader.DialogResult = DialogResult.None;
		columnHeader.Image = null;
		columnHeader.IsTableFieldInverted = false;
		columnHeader.Location = new Point(17, 94);
		columnHeader.MinimumSize = new Size(0, 21);
		columnHeader.Name = "columnHeader";
		columnHeader.ReadOnly = false;
		columnHeader.Size = new Size(105, 21);
		columnHeader.TabIndex = 4;
		columnHeader.Text = "Column header";
		columnHeader.UseVisualStyleBackColor = true;
		tableName.AutoSize = true;
		tableName.DialogResult = DialogResult.None;
		tableName.Image = null;
		tableName.IsTableFieldInverted = false;
		tableName.Location = new Point(17, 67);
		tableName.MinimumSize = new Size(0, 21);
		tableName.Name = "tableName";
		tableName.ReadOnly = false;
		tableName.Size = new Size(147, 21);
		tableName.TabIndex = 3;
		tableName.Text = "Table name on first row";
		tableName.UseVisualStyleBackColor = false;
		fsPanel2.AutoScrollMargin = new Size(0, 0);
		fsPanel2.AutoScrollMinSize = new Size(0, 0);
		fsPanel2.Controls.Add(ok);
		fsPanel2.Controls.Add(cancel);
		fsPanel2.Dock = DockStyle.Bottom;
		fsPanel2.GetValueChanged = false;
		fsPanel2.Location = new Point(1, 185);
		fsPanel2.Margin = new Padding(0);
		fsPanel2.Name = "fsPanel2";
		fsPanel2.Padding = new Padding(13);
		fsPanel2.Size = new Size(515, 56);
		fsPanel2.TabIndex = 93;
		base.AcceptButton = ok;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = cancel;
		base.ClientSize = new Size(517, 242);
		Closable = true;
		base.Controls.Add(fsPanel1);
		base.Controls.Add(fsPanel2);
		Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Location = new Point(0, 0);
		MaximizeBox = false;
		MinimizeBox = false;
		base.Name = "Export";
		base.StartPosition = FormStartPosition.CenterParent;
		Text = "Export To CSV";
		base.Controls.SetChildIndex(caption, 0);
		base.Controls.SetChildIndex(fsPanel2, 0);
		base.Controls.SetChildIndex(fsPanel1, 0);
		caption.ResumeLayout(false);
		caption.PerformLayout();
		fsPanel1.ResumeLayout(false);
		fsPanel1.PerformLayout();
		fsPanel2.ResumeLayout(false);
		ResumeLayout(false);
	}
}
