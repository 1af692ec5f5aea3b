/*
 * Declares user32 and GDI32 entry points for window styles, enabling, capture, z-order,
 * positioning and posted messages. It also holds a few constants and a TreeView helper built on
 * GetWindowLong and SetWindowLong. The constants are public static fields rather than const, so
 * they can be reassigned at run time.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Windows.Forms;

namespace Pelvirel;

public class Win32API
{
    public static int BITSPIXEL = 1;

    [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
    public static extern int GetWindowLong(nint hWnd, int nIndex);

    [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
    public static extern int SetWindowLong(nint hWnd, int nIndex, int dwNewLong);

    [DllImport("GDI32.dll", EntryPoint = "GetDeviceCaps", CharSet = CharSet.Auto)]
    public static extern int GetDeviceCaps(nint hDC, int iIndex);

    [DllImport("user32.dll", EntryPoint = "GetDC", CharSet = CharSet.Auto)]
    public static extern nint GetDC(nint hWnd);


    [DllImport("User32.dll", EntryPoint = "EnableWindow")]
    public static extern int EnableWindow(nint hWnd, bool enable);

    [DllImport("User32.dll", EntryPoint = "IsWindowEnabled")]
    public static extern int IsWindowEnabled(nint hWnd);

    [DllImport("User32.dll", EntryPoint = "SetCapture")]
    public static extern int SetCapture(nint hWnd);

    [DllImport("User32.dll", EntryPoint = "ReleaseCapture")]
    public static extern int ReleaseCapture();

    [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
    public static extern int SetForegroundWindow(nint hWnd);

    [DllImport("User32.dll", EntryPoint = "BringWindowToTop")]
    public static extern int BringWindowToTop(nint hWnd);

    [DllImport("User32.dll", EntryPoint = "SetWindowPos")]
    public static extern int SetWindowPos(nint hWnd, nint hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

    [DllImport("User32.dll", EntryPoint = "PostMessage")]
    public static extern int PostMessage(nint hWnd, uint Msg, int wParam, int lParam);

    /// <summary>
    /// Each is a distinct single bit, so they can be combined with | into one flags argument.
    /// </summary>
    public static int SWP_NOACTIVATE = 0x0010;
    public static int SWP_NOMOVE = 0x0002;
    public static int SWP_NOSIZE = 0x0001;

    /// <summary>
    /// Reads the value at index -16, writes it back with bit 0x80 set, then writes it again with
    /// that bit cleared. The value therefore ends with bit 0x80 off even if it was on before.
    /// Reading Handle creates the tree's window if it does not exist yet.
    /// </summary>
    public static void FixTooltipsTreeView(TreeView tree)
    {
        int exStyles = Win32API.GetWindowLong(tree.Handle, -16);
        Win32API.SetWindowLong(tree.Handle, -16, exStyles | 0x00000080);
        Win32API.SetWindowLong(tree.Handle, -16, exStyles & ~0x00000080);
    }
}
