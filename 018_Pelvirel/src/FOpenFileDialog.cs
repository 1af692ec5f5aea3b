/*
 * Shows a modal file picker whose grid reads its rows from an array of FileInfo objects, filled
 * either from one directory's files or from a list of paths. The form acts as its own virtual data
 * source: the grid asks it for the column layout, the row count and each cell value, and maps grid
 * rows to array indices through GetRowValue. The static entry points build the form, show it, and
 * read the selection only when the dialog ends with OK, returning null otherwise.
 */
#pragma warning disable VSTHRD100

using System;
using System.Collections.Generic;
using Pelvirel;
using System.Windows.Forms;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms;
using Pelvirel.Application.Views.GridControl.Styles;

namespace Pelvirel;

/// <summary>
/// Summary description for FOpenFileDialog.
/// </summary>
public class FOpenFileDialog : Pelvirel.Windows.Forms.StandardDialog, Pelvirel.Windows.Forms.Grid.IVirtualDataSource
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	public Pelvirel.Windows.Forms.Grid.SeltaTroControl oBrowser;
	protected System.Windows.Forms.FSButton OkButton;
	protected System.Windows.Forms.FSButton AnnulerenButton;
	/// <summary>
	/// Starts empty, so the grid shows zero rows when the directory is missing or none of the
	/// listed paths exists.
	/// </summary>
	System.IO.FileInfo[] _files = new System.IO.FileInfo[0];

	private FOpenFileDialog(string path)
	{
		InitializeComponent();

		var dir = new System.IO.DirectoryInfo(path);
		if (dir.Exists)
		{
			_files = new System.IO.DirectoryInfo(path).GetFiles();
		}

		oBrowser.Issortable = true;
		oBrowser.VirtualDataSource = this;
	}

	private FOpenFileDialog(List<string> files)
	{
		InitializeComponent();

		var fs = new List<System.IO.FileInfo>();
		// Paths that do not exist as files are dropped; the rest keep their list order, duplicates
		// included.
		foreach (string sf in files)
		{
			if (System.IO.File.Exists(sf))
			{
				fs.Add(new System.IO.FileInfo(sf));
			}
		}

		_files = fs.ToArray();

		oBrowser.Issortable = true;
		oBrowser.VirtualDataSource = this;
	}

	/// <summary>
	/// laat een filedialog zien die standaard gevuld wordt met de bestanden in de opgegeven directory
	/// </summary>
	/// <param name="path">De directory</param>
	/// <returns>Returns het gekozen bestand en null bij annuleren</returns>
	public static System.IO.FileInfo ShowDialog(string path)
	{
		using (var frmOpenFile = new FOpenFileDialog(path))
		{
			if (frmOpenFile.ShowDialog() == DialogResult.OK)
			{
				return frmOpenFile.SelectedFile;
			}
		}
		return null;
	}

	public void DefineColumns(Pelvirel.Windows.Forms.Grid.ColumnStyleInfoCollection columns)
	{
		columns.Add(new ColumnStyleInfo("Naam", typeof(string), 160));
		columns.Add(new ColumnStyleInfo("Gewijzigd", typeof(DateTime), 112) { Format = "dd/MM/yy HH:mm:ss" });
		columns.Add(new ColumnStyleInfo("Type", typeof(string), 80));
		columns.Add(new ColumnStyleInfo("Grootte", typeof(string), 96));
	}

	public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
	{
		// Grid rows are 1-based, so row 1 reads _files[0]; columns 1 to 4 follow the order added
		// in DefineColumns.
		var file = _files[rowIndex - 1];

		switch (colIndex)
		{
			case 1: return System.IO.Path.GetFileNameWithoutExtension(file.Name);
			case 2: return file.LastWriteTime;
			case 3: return FString.SubStr(file.Extension, 1);
			// When the grid reports IsCreatingSoftInfo, the raw byte count is returned instead of
			// the display text.
			case 4:
				if (oBrowser.IsCreatingSoftInfo)
				{
					return file.Length;
				}
				return GetFileSizeHumanReadable(file);
		}
		return null;
	}
	/// <summary>
	/// Integer division truncates to whole units: 1536 bytes gives 1 KB, and 5,000,000 bytes gives
	/// 4 MB (4882 KB divided by 1024).
	/// </summary>
	private string GetFileSizeHumanReadable(System.IO.FileInfo file)
	{
		if (file.Length < 1024)
			return file.Length + " B";
		if (file.Length < 1048576)
			return (file.Length / 1024) + " KB";
		if (file.Length < 1073741824)
			return (file.Length / 1024 / 1024) + " MB";
		if (file.Length < 1099511627776)
			return (file.Length / 1024 / 1024 / 1024) + " GB";
		return (file.Length / 1024 / 1024 / 1024 / 1024) + " TB";
	}


	public int GetRowCount()
	{
		return _files.Length;
	}

	public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
	{
	}

	public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
	{
	}

	/// <summary>
	/// Turns a 1-based grid row into the 0-based index into _files, the same kind of index
	/// SelectedFile uses.
	/// </summary>
	public int GetRowValue(int rowIndex)
	{
		return rowIndex - 1;
	}

	/// <summary>
	/// Returns null when no row is active (-1) or the index lies past the end of _files.
	/// </summary>
	System.IO.FileInfo SelectedFile
	{
		get
		{
			if (oBrowser.ActiveRowValue != -1 && _files.Length > oBrowser.ActiveRowValue)
				return _files[oBrowser.ActiveRowValue];
			return null;
		}
	}

	/// <summary>
	/// The designer gives OkButton DialogResult.OK, so closing here still reports OK to the caller.
	/// </summary>
	private void OkButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void AnnulerenButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void oBrowser_DoubleClick(object sender, System.EventArgs e)
	{
		// Set explicitly because a double-click on the grid carries no button DialogResult; OK
		// makes the caller read SelectedFile.
		DialogResult = DialogResult.OK;
		Close();
	}

	public static System.IO.FileInfo ShowDialogByListFiles(List<string> files)
	{
		using (var dialog = new FOpenFileDialog(files))
		{
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				return dialog.SelectedFile;
			}
		}
		return null;
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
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
		Pelvirel.Windows.Forms.Grid.StyleInfo tableStyle = new Pelvirel.Windows.Forms.Grid.StyleInfo();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOpenFileDialog));
		this.oBrowser = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
		this.OkButton = new System.Windows.Forms.FSButton();
		this.AnnulerenButton = new System.Windows.Forms.FSButton();
		((System.ComponentModel.ISupportInitialize)(this.oBrowser)).BeginInit();
		this.SuspendLayout();
		// 
		// oBrowser
		// 
		this.oBrowser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
			| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.oBrowser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.oBrowser.FlexibeleKolommen = true;
		this.oBrowser.FSStyle = Pelvirel.Windows.Forms.Grid.SeltaTroStyle.ReadOnly;
		this.oBrowser.GridLineColor = System.Drawing.Color.FromArgb(240, 240, 240);
		this.oBrowser.HasGridLines = false;
		this.oBrowser.HelpTekst = null;
		this.oBrowser.IsSorted = true;
		this.oBrowser.Location = new System.Drawing.Point(0, 0);
		this.oBrowser.MinColumnWidth = 0;
		this.oBrowser.Name = "oBrowser";
		this.oBrowser.ReadOnly = true;
		this.oBrowser.Size = new System.Drawing.Size(515, 539);
		this.oBrowser.TabIndex = 15;
		tableStyle.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
		tableStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
		tableStyle.BackgroundText = "";
		tableStyle.BackgroundTextColor = System.Drawing.Color.LightGray;
		tableStyle.CellValueType = typeof(string);
		tableStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
		tableStyle.Invisible = false;
		tableStyle.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
		tableStyle.ValueType = typeof(string);
		this.oBrowser.TableStyle = tableStyle;
		this.oBrowser.Tag = "~Browser";
		this.oBrowser.Text = "seltaTroControl1";
		this.oBrowser.DoubleClick += new System.EventHandler(this.oBrowser_DoubleClick);
		// 
		// OkButton
		// 
		this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.OkButton.HelpTekst = null;
		this.OkButton.Image = null;
		this.OkButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.OkButton.Location = new System.Drawing.Point(425, 545);
		this.OkButton.Name = "OkButton";
		this.OkButton.ShortCutKey = System.Windows.Forms.Keys.None;
		this.OkButton.Size = new System.Drawing.Size(78, 30);
		this.OkButton.TabIndex = 16;
		this.OkButton.Text = "&Ok";
		this.OkButton.TextdraaiValue = "";
		this.OkButton.TextGedraaid = false;
		this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
		// 
		// AnnulerenButton
		// 
		this.AnnulerenButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.AnnulerenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.AnnulerenButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.AnnulerenButton.HelpTekst = null;
		this.AnnulerenButton.Image = null;
		this.AnnulerenButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.AnnulerenButton.Location = new System.Drawing.Point(12, 545);
		this.AnnulerenButton.Name = "AnnulerenButton";
		this.AnnulerenButton.ShortCutKey = System.Windows.Forms.Keys.None;
		this.AnnulerenButton.Size = new System.Drawing.Size(78, 30);
		this.AnnulerenButton.TabIndex = 16;
		this.AnnulerenButton.Text = "&Annuleren";
		this.AnnulerenButton.TextdraaiValue = "";
		this.AnnulerenButton.TextGedraaid = false;
		this.AnnulerenButton.Click += new System.EventHandler(this.AnnulerenButton_Click);
		// 
		// FOpenFileDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(515, 582);
		this.Controls.Add(this.AnnulerenButton);
		this.Controls.Add(this.OkButton);
		this.Controls.Add(this.oBrowser);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = true;
		this.Name = "FOpenFileDialog";
		this.Text = "Kies bestand";
		((System.ComponentModel.ISupportInitialize)(this.oBrowser)).EndInit();
		this.ResumeLayout(false);
	}
	#endregion
}
