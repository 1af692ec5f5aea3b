using System.Diagnostics;

namespace Pelvirel.Diagnostics;

/// <summary>
/// Opens files, folders and links with the program the system has for them.
/// </summary>
public static class Process
{
    public static System.Diagnostics.Process Start(string fileName)
    {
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
