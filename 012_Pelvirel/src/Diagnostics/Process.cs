using System;
using System.Diagnostics;

namespace Pelvirel.Diagnostics;

/// <summary>
/// Opens files, folders and links with the program the system has for them.
/// </summary>
public static class Process
{
    public static System.Diagnostics.Process Start(string fileName)
    {
#if NETFRAMEWORK
        // Mono's shell execute on Linux never reaches the desktop opener (xdg-open), so there it is
        // started directly with the folder, file or link.
        if (Environment.OSVersion.Platform == PlatformID.Unix)
            return System.Diagnostics.Process.Start(new ProcessStartInfo("xdg-open", "'" + fileName + "'") { UseShellExecute = false });
#endif
        return System.Diagnostics.Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
    }

    public static void OpenLink(string url)
    {
        Start(url);
    }

    public static void OpenFolder(string folder)
    {
        Start(folder);
    }
}
