/*
 * Base for docking windows: applies the theme on load outside the designer and brings the window
 * to the front when it starts floating.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace Pelvirel.Data.Architect.Windows.Forms;

public class FSDockContent : DockContent
{
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		if (!base.DesignMode)
		{
			WindowsTheme.Apply(this);
		}
	}

	protected override void OnDockStateChanged(EventArgs e)
	{
		base.OnDockStateChanged(e);
		if (base.DockState == DockState.Float)
		{
			BringToFront();
		}
	}
}
