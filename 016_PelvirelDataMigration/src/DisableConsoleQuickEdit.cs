#pragma warning disable IDE1006 // Naming styles

using System;
using System.Runtime.InteropServices;

/// <summary>
/// While QuickEdit is on, a mouse click in the console window starts a selection and blocks console
/// output, which stalls a running export until a key is pressed.
/// </summary>
internal static class DisableConsoleQuickEdit
{
    const uint ENABLE_QUICK_EDIT = 0x0040;

    // STD_INPUT_HANDLE (DWORD): -10 is the standard input device.
    const int STD_INPUT_HANDLE = -10;

    [DllImport("kernel32.dll", SetLastError = true)]
    static extern IntPtr GetStdHandle(int nStdHandle);

    [DllImport("kernel32.dll")]
    static extern bool GetConsoleMode(IntPtr hConsoleHandle, out uint lpMode);

    [DllImport("kernel32.dll")]
    static extern bool SetConsoleMode(IntPtr hConsoleHandle, uint dwMode);

    internal static bool Go()
    {
        IntPtr consoleHandle = GetStdHandle(STD_INPUT_HANDLE);

        // get current console mode
        if (!GetConsoleMode(consoleHandle, out uint consoleMode))
        {
            // Fails when standard input is not a console, for example when input is redirected.
            return false;
        }
        else
        {
            // Clear the quick edit bit in the mode flags
            consoleMode &= ~ENABLE_QUICK_EDIT;

            // set the new mode
            if (!SetConsoleMode(consoleHandle, consoleMode))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}

#pragma warning restore IDE1006 // Naming styles
