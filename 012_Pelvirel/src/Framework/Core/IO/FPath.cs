using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Pelvirel.Framework.Core.IO;

/// <summary>
/// Path helpers for database paths, which may be Windows paths with a drive, UNC paths, or carry
/// a server port ("\\server:6262\data").
/// </summary>
public static class FPath
{
    private static readonly Regex PortAfterServer = new Regex(@"^(\\\\[^\\/:]+):\d+", RegexOptions.Compiled);

    /// <summary>
    /// True for a path with a drive ("C:\"), a UNC path, or a rooted path of this system.
    /// </summary>
    public static bool IsAbsoluteFilePath(string path)
    {
        if (string.IsNullOrEmpty(path))
            return false;
        if (path.Length > 2 && char.IsLetter(path[0]) && path[1] == ':' && (path[2] == '\\' || path[2] == '/'))
            return true;
        return path.StartsWith(@"\\") || System.IO.Path.IsPathRooted(path);
    }

    /// <summary>
    /// The full form of an absolute path ("." and ".." worked out); a Windows path on another
    /// system is returned as it is. Null for a path that is not absolute.
    /// </summary>
    public static string GetAbsoluteFilePath(string path)
    {
        if (!IsAbsoluteFilePath(path))
            return null;
        bool windowsForm = path.StartsWith(@"\\") || path[1] == ':';
        if (windowsForm && !IsWindows)
            return path;
        return System.IO.Path.GetFullPath(path);
    }

    /// <summary>
    /// The UNC form of a path: a UNC path itself, or a path on a mapped network drive rewritten to
    /// its share (Windows only). Null when there is none.
    /// </summary>
    public static string GetUNCPath(string path)
    {
        if (string.IsNullOrEmpty(path))
            return null;
        if (path.StartsWith(@"\\"))
            return path;
        if (!IsWindows || path.Length < 2 || path[1] != ':')
            return null;
        var buffer = new StringBuilder(512);
        int length = buffer.Capacity;
        if (WNetGetConnection(path.Substring(0, 2), buffer, ref length) != 0)
            return null;
        return buffer.ToString().TrimEnd('\\') + path.Substring(2);
    }

    /// <summary>
    /// Drops the port after the server name: "\\server:6262\data" gives "\\server\data".
    /// </summary>
    public static string GetPathWithoutPort(string path)
    {
        if (string.IsNullOrEmpty(path))
            return path;
        return PortAfterServer.Replace(path, "$1");
    }

    private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

    [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
    private static extern int WNetGetConnection(string localName, StringBuilder remoteName, ref int length);
}
