/*
 * Static WinForms helpers: modal message boxes with Dutch captions, a cached check for running
 * inside the designer host, paired redraw suspension through WM_SETREDRAW, and screen and
 * parent-chain checks. It also translates a virtual key code to a character through user32. Each
 * SuspendDrawing call must be followed by ResumeDrawing on the same control, because only
 * ResumeDrawing turns painting back on and repaints.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Pelvirel;

public class FForms
{
	[DllImport("user32.dll")]
	public static extern int SendMessage(nint hWnd, int wMsg, bool wParam, int lParam);

	[DllImport("User32.dll", CharSet = CharSet.Unicode)]
	public static extern int ToUnicode(uint virtualKeyCode, uint scanCode, byte[] keyboardState, StringBuilder receivingBuffer, int bufferSize, uint flags);

	#region Messages

	/// <summary>
	/// Returns 1 for Yes, 2 for No and 3 for any other result, such as Cancel or closing the box.
	/// </summary>
	public static int JaNeeAnnulerenBox(string cHeader, string cTekst, int nButton)
	{
		DialogResult result = MessageBox.Show(Form.ActiveForm, cTekst, cHeader, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);
		switch (result)
		{
			case DialogResult.Yes:
				return 1;
			case DialogResult.No:
				return 2;
			default:
				return 3;
		}
	}

	public static bool JaNeeBox(string cTekst, int nButton) =>
		MessageBox.Show(Form.ActiveForm, cTekst, "Bevestig", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

	public static bool JaNeeBox(Control Owner, string cTekst, int nButton) =>
		MessageBox.Show(Owner, cTekst, "Bevestig", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

	public static bool LetOpBox(string cTekst, int iButton) =>
		MessageBox.Show(Form.ActiveForm, cTekst, "Bevestig", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes;

	public static void MeldingBox(string cTekst) => MessageBox.Show(Form.ActiveForm, cTekst, "Melding", MessageBoxButtons.OK, MessageBoxIcon.Information);

	public static void MeldingBox(Control Owner, string cTekst)
	{
		MessageBox.Show(Owner, cTekst, "Melding", MessageBoxButtons.OK, MessageBoxIcon.Information);
		// Gives focus back to the owner once the modal box has closed.
		Owner.Focus();
	}

	#endregion Messages

	private static bool? isDesignMode;

	/// <summary>
	/// Retourneert waar als de applicatie in een designer wordt gedraaid, anders wordt false geretourneert.
	/// </summary>
	public static bool IsDesignMode()
	{
		// The process name is read once, and later calls return the cached result.
		if (isDesignMode is null)
			isDesignMode = Process.GetCurrentProcess().ProcessName == "DesignToolsServer";
		return isDesignMode.Value;
	}

	private const int WM_SETREDRAW = 11;

	/// <summary>
	/// Draw message to kunnen onderdrukken
	/// </summary>
	/// <param name="parent">Bovenliggend control</param>
	public static void SuspendDrawing(Control parent)
	{
		if (parent == null || parent.IsDisposed)
			return;
		// WM_SETREDRAW with false stops the window from repainting. Controls that have no handle
		// or are not visible are left alone.
		if (parent.Visible && parent.IsHandleCreated) SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
	}

	/// <summary>
	/// Draw message terug toelaten
	/// </summary>
	/// <param name="parent">Bovenliggend control</param>
	public static void ResumeDrawing(Control parent)
	{
		if (parent == null || parent.IsDisposed)
			return;
		if (parent.Visible && parent.IsHandleCreated)
		{
			SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
			// Refresh repaints whatever was held back while redraw was off.
			parent.Refresh();
		}
	}

	public static bool IsOnScreen(Form form)
	{
		return IsOnScreen(form.Location, form.Size);
	}

	public static bool IsOnScreen(Point location, Size size)
	{
		Screen[] screens = System.Windows.Forms.Screen.AllScreens;
		foreach (Screen screen in screens)
		{
			// Only the top-left point is tested against each screen's working area, so a form
			// counts as on screen when that corner is inside one.
			if (screen.WorkingArea.Contains(location.X, location.Y))
			{
				return true;
			}
		}
		return false;
	}

	public static char? GetCharPressedLowerCase(uint keyCode)
	{
		var buffer = new StringBuilder(256);
		// A newly allocated 256-byte keyboard state marks every key as not pressed, so no Shift or
		// Caps Lock state applies. The returned count is ignored and the buffer's text is read
		// instead.
		ToUnicode(keyCode, 0, new byte[256], buffer, buffer.Capacity, 0);
		// Only the first character produced is returned, and null when nothing was written.
		return buffer.ToString().Length > 0 ? buffer.ToString()[0] : (char?)null;
	}

	public static bool IsChildControl(Control child, Control parent)
	{
		Control? current = child;
		while (current != null)
		{
			// The walk starts at child itself, so a control counts as its own child.
			if (current == parent) return true;

			current = current.Parent;
		}

		return false;
	}
}
