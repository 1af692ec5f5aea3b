/*
 * Builds a new blank ToolStripLabel that copies the given item's alignment, sizing, name, site and
 * tag but has empty text and tooltip. The source item is left unchanged.
 */
namespace Pelvirel;

internal static class StatusBarPanelHelpers
{
	public static ToolStripItem CreateEmptyPanel(this ToolStripItem statusBarPanel)
	{
		ToolStripLabel toolStripStatusLabel = new ToolStripLabel();
		toolStripStatusLabel.Alignment = statusBarPanel.Alignment;
		toolStripStatusLabel.AutoSize = statusBarPanel.AutoSize;
		toolStripStatusLabel.AutoSize = statusBarPanel.AutoSize;
		toolStripStatusLabel.Size = statusBarPanel.Size;
		// A null name becomes an empty string.
		toolStripStatusLabel.Name = statusBarPanel.Name ?? "";
		toolStripStatusLabel.Site = statusBarPanel.Site;
		toolStripStatusLabel.Tag = statusBarPanel.Tag;
		toolStripStatusLabel.Text = "";
		toolStripStatusLabel.ToolTipText = "";
		toolStripStatusLabel.Width = statusBarPanel.Width;
		return toolStripStatusLabel;
	}
}
