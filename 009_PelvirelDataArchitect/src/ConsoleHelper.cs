/*
 * Attaches this process to the console of the process that launched it, so console output reaches
 * that terminal.
 */
using System.Runtime.InteropServices;
using System.Windows;

internal static class ConsoleHelper
{
    private const int ATTACH_PARENT_PROCESS = -1;

    [DllImport("kernel32.dll")]
    private static extern bool AttachConsole(int dwProcessId);

    public static void Attach()
    {
        AttachConsole(ATTACH_PARENT_PROCESS);
    }
}
