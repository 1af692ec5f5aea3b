using System.Drawing;
using System.Runtime.CompilerServices;

namespace Pelvirel.Controls.DarkMode;

/// <summary>
/// Paints over the light 3D frame Windows draws around a tab control's pages, in the dark border
/// colour, after each paint of the control. Attach once per control; Detach stops it and repaints.
/// </summary>
internal sealed class TabControlBorderPainter : NativeWindow
{
	private const int WM_PAINT = 0x000f;
	private static readonly ConditionalWeakTable<TabControl, TabControlBorderPainter> Painters = new();

	private readonly TabControl tabControl;

	private TabControlBorderPainter(TabControl tabControl)
	{
		this.tabControl = tabControl;
		tabControl.HandleCreated += TabControl_HandleCreated;
		tabControl.HandleDestroyed += TabControl_HandleDestroyed;
		if (tabControl.IsHandleCreated)
			AssignHandle(tabControl.Handle);
	}

	public static void Attach(TabControl tabControl)
	{
		if (tabControl is null || tabControl.IsDisposed || Painters.TryGetValue(tabControl, out _)) return;
		Painters.Add(tabControl, new TabControlBorderPainter(tabControl));
		tabControl.Invalidate();
	}

	public static void Detach(TabControl tabControl)
	{
		if (tabControl is null || !Painters.TryGetValue(tabControl, out var painter)) return;
		painter.Unhook();
		Painters.Remove(tabControl);
		if (!tabControl.IsDisposed)
			tabControl.Invalidate();
	}

	private void Unhook()
	{
		tabControl.HandleCreated -= TabControl_HandleCreated;
		tabControl.HandleDestroyed -= TabControl_HandleDestroyed;
		if (Handle != IntPtr.Zero)
			ReleaseHandle();
	}

	private void TabControl_HandleCreated(object? sender, EventArgs e) => AssignHandle(tabControl.Handle);

	private void TabControl_HandleDestroyed(object? sender, EventArgs e) => ReleaseHandle();

	protected override void WndProc(ref Message m)
	{
		base.WndProc(ref m);
		if (m.Msg == WM_PAINT && tabControl.TabCount > 0)
			PaintBorder();
	}

	/// <summary>
	/// Draws the frame of the page area, two pixels wide so the light 3D edge is covered.
	/// </summary>
	private void PaintBorder()
	{
		Rectangle page = tabControl.DisplayRectangle;
		page.Inflate(2, 2);
		using var graphics = Graphics.FromHwnd(tabControl.Handle);
		using var pen = new Pen(DarkModeColors.Border, 2);
		graphics.DrawRectangle(pen, page.X, page.Y, page.Width - 1, page.Height - 1);
	}
}
