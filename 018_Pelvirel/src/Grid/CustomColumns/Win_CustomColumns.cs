/*
 * Dialog for editing a list of custom grid columns, with one CTRL_CustomColumn row per column
 * stacked in a scrolling panel. The constructor builds a row for each given column, or one blank
 * row when the list is null, and the toolbar button adds more rows. Each row removes itself
 * through the DeleteAction callback. OK keeps only the rows whose input is valid, while cancel
 * leaves the list as it was passed in. Callers read the result with GetCustomColumnList after the
 * form closes.
 */
using Pelvirel.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraTro;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Grid.CustomColumns;

public class Win_CustomColumns : Form
{
	private List<CustomColumn> CustomColumnsList;

	/// <summary>
	/// Rows are kept in insertion order and mirror PnlControls.Controls, so add and delete must
	/// update both.
	/// </summary>
	private List<CTRL_CustomColumn> CustomColumnControlsList = new List<CTRL_CustomColumn>();

	private ColumnStyleInfoCollection columns;

	private IContainer components;

	private FSLabel lblCustomColumns;

	private FSButton FsBtnOk;

	private FSButton FsBtnAnnuleren;

	private FSPanel PnlControls;

	private FSPanel PnlBottom;

	private FSPanel PnlTop;

	private ToolTip toolTip1;

	private FSPanel ToolbarPanel;

	private FSToolBar ToolBar;

	private ToolStripButton TsAanmaken;

	public Win_CustomColumns(ColumnStyleInfoCollection gridColumns, List<CustomColumn> CustomColumnsList)
	{
		InitializeComponent();
		ToolBar.ImageList = GlobalResource.ImageList1;
		TsAanmaken.ImageIndex = 45;
		columns = gridColumns;
		this.CustomColumnsList = CustomColumnsList;
		if (CustomColumnsList != null)
		{
			foreach (CustomColumn customColumns in this.CustomColumnsList)
			{
				AddControl(customColumns);
			}
		}
		else
		{
			AddControl();
		}
	}

	private void DetachImageList()
	{
		ToolBar.ImageList = null;
	}

	private void FsBtnOk_Click(object sender, EventArgs e)
	{
		// Replaces the caller's list reference with a new list. If every row is invalid, the
		// result is an empty list, not null.
		CustomColumnsList = GetCustomColumnFromControls();
		Close();
	}

	private void FsBtnAnnuleren_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void TsAanmaken_Click(object sender, EventArgs e)
	{
		AddControl();
	}

	private void AddControl(CustomColumn column = null)
	{
		CTRL_CustomColumn cTRL_CustomColumn = new CTRL_CustomColumn(columns, column)
		{
			Dock = DockStyle.Top,
			DeleteAction = DeleteControl
		};
		CustomColumnControlsList.Add(cTRL_CustomColumn);
		PnlControls.Controls.Add(cTRL_CustomColumn);
		PnlControls.Refresh();
	}

	private void DeleteControl(CTRL_CustomColumn control)
	{
		CustomColumnControlsList.Remove(control);
		PnlControls.Controls.Remove(control);
		PnlControls.Refresh();
	}

	private List<CustomColumn> GetCustomColumnFromControls()
	{
		List<CustomColumn> list = new List<CustomColumn>();
		foreach (CTRL_CustomColumn customColumnControls in CustomColumnControlsList)
		{
			// Invalid rows are dropped silently, with no message to the user.
			if (customColumnControls.AreInputValuesValid())
			{
				CustomColumn customColumn = customColumnControls.GetCustomColumn();
				list.Add(customColumn);
			}
		}
		return list;
	}

	public List<CustomColumn> GetCustomColumnList()
	{
		// Until OK is pressed, this returns the constructor's list, which may be null.
		return CustomColumnsList;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Clears the toolbar's reference to the shared GlobalResource.ImageList1 before the
			// components are disposed.
			DetachImageList();
			components?.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win_CustomColumns));
		lblCustomColumns = new System.Windows.Forms.FSLabel();
		FsBtnOk = new System.Windows.Forms.FSButton();
		FsBtnAnnuleren = new System.Windows.Forms.FSButton();
		PnlControls = new System.Windows.Forms.FSPanel();
		PnlBottom = new System.Windows.Forms.FSPanel();
		ToolbarPanel = new System.Windows.Forms.FSPanel();
		ToolBar = new System.Windows.Forms.FSToolBar();
		TsAanmaken = new System.Windows.Forms.ToolStripButton();
		PnlTop = new System.Windows.Forms.FSPanel();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		PnlBottom.SuspendLayout();
		ToolbarPanel.SuspendLayout();
		ToolBar.SuspendLayout();
		PnlTop.SuspendLayout();
		SuspendLayout();
		lblCustomColumns.AutoSize = true;
		lblCustomColumns.FlatStyle = System.Windows.Forms.FlatStyle.System;
		lblCustomColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
		lblCustomColumns.ForeColor = System.Drawing.Color.FromArgb(63, 38, 130);
		lblCustomColumns.GeenThemeColors = false;
		lblCustomColumns.Image = null;
		lblCustomColumns.Location = new System.Drawing.Point(12, 3);
		lblCustomColumns.Name = "lblCustomColumns";
		lblCustomColumns.Size = new System.Drawing.Size(154, 24);
		lblCustomColumns.TabIndex = 1007;
		resources.ApplyResources(lblCustomColumns, "lblCustomColumns");
		FsBtnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		FsBtnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
		resources.ApplyResources(FsBtnOk, "FsBtnOk");
		FsBtnOk.Image = null;
		FsBtnOk.Location = new System.Drawing.Point(374, 10);
		FsBtnOk.Name = "FsBtnOk";
		FsBtnOk.ShortCutKey = System.Windows.Forms.Keys.None;
		FsBtnOk.Size = new System.Drawing.Size(95, 23);
		FsBtnOk.TabIndex = 1;
		FsBtnOk.TextGedraaid = false;
		FsBtnOk.Click += new System.EventHandler(FsBtnOk_Click);
		FsBtnAnnuleren.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		FsBtnAnnuleren.FlatStyle = System.Windows.Forms.FlatStyle.System;
		resources.ApplyResources(FsBtnAnnuleren, "FsBtnAnnuleren");
		FsBtnAnnuleren.Image = null;
		FsBtnAnnuleren.Location = new System.Drawing.Point(12, 10);
		FsBtnAnnuleren.Name = "FsBtnAnnuleren";
		FsBtnAnnuleren.ShortCutKey = System.Windows.Forms.Keys.None;
		FsBtnAnnuleren.Size = new System.Drawing.Size(95, 23);
		FsBtnAnnuleren.TabIndex = 0;
		FsBtnAnnuleren.TextGedraaid = false;
		FsBtnAnnuleren.Click += new System.EventHandler(FsBtnAnnuleren_Click);
		PnlControls.AutoScroll = true;
		PnlControls.AutoScrollMargin = new System.Drawing.Size(0, 0);
		PnlControls.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		PnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
		PnlControls.GetValueChanged = false;
		PnlControls.Location = new System.Drawing.Point(0, 29);
		PnlControls.Name = "PnlControls";
		PnlControls.Size = new System.Drawing.Size(481, 496);
		PnlControls.TabIndex = 1023;
		PnlBottom.AutoScrollMargin = new System.Drawing.Size(0, 0);
		PnlBottom.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		PnlBottom.Controls.Add(ToolbarPanel);
		PnlBottom.Controls.Add(FsBtnAnnuleren);
		PnlBottom.Controls.Add(FsBtnOk);
		PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		PnlBottom.GetValueChanged = false;
		PnlBottom.Location = new System.Drawing.Point(0, 525);
		PnlBottom.Name = "PnlBottom";
		PnlBottom.Size = new System.Drawing.Size(481, 45);
		PnlBottom.TabIndex = 1024;
		ToolbarPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
		ToolbarPanel.AutoScrollMargin = new System.Drawing.Size(0, 0);
		ToolbarPanel.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		ToolbarPanel.BackColor = System.Drawing.Color.Transparent;
		ToolbarPanel.Controls.Add(ToolBar);
		ToolbarPanel.GetValueChanged = false;
		ToolbarPanel.Location = new System.Drawing.Point(220, 11);
		ToolbarPanel.Name = "ToolbarPanel";
		ToolbarPanel.Size = new System.Drawing.Size(25, 22);
		ToolbarPanel.TabIndex = 1023;
		ToolBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
		ToolBar.BackColor = System.Drawing.Color.Transparent;
		ToolBar.Dock = System.Windows.Forms.DockStyle.None;
		ToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { TsAanmaken });
		ToolBar.Location = new System.Drawing.Point(2, 0);
		ToolBar.Name = "ToolBar";
		ToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
		ToolBar.Size = new System.Drawing.Size(26, 25);
		ToolBar.TabIndex = 0;
		resources.ApplyResources(ToolBar, "ToolBar");
		TsAanmaken.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		resources.ApplyResources(TsAanmaken, "TsAanmaken");
		TsAanmaken.Name = "TsAanmaken";
		TsAanmaken.Click += new System.EventHandler(TsAanmaken_Click);
		PnlTop.AutoScrollMargin = new System.Drawing.Size(0, 0);
		PnlTop.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		PnlTop.Controls.Add(lblCustomColumns);
		PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
		PnlTop.GetValueChanged = false;
		PnlTop.Location = new System.Drawing.Point(0, 0);
		PnlTop.Name = "PnlTop";
		PnlTop.Size = new System.Drawing.Size(481, 29);
		PnlTop.TabIndex = 1024;
		base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(PnlControls);
		base.Controls.Add(PnlTop);
		base.Controls.Add(PnlBottom);
		base.Name = "Win_CustomColumns";
		base.ShowIcon = false;
		PnlBottom.ResumeLayout(false);
		ToolbarPanel.ResumeLayout(false);
		ToolbarPanel.PerformLayout();
		ToolBar.ResumeLayout(false);
		ToolBar.PerformLayout();
		PnlTop.ResumeLayout(false);
		PnlTop.PerformLayout();
		ResumeLayout(false);
	}
}
