#if !NET
using System.IO;

namespace Pelvirel;

/// <summary>
/// Path.IsPathFullyQualified, which net48 lacks: a path is fully qualified when it does not
/// depend on the current drive or directory (C:\x, \\server\share\x, or /x on Unix).
/// </summary>
internal static class PathExtensions
{
    extension(Path)
    {
        public static bool IsPathFullyQualified(string path)
        {
            if (string.IsNullOrEmpty(path) || !Path.IsPathRooted(path))
                return false;
            bool separator(char c) => c == '\\' || c == '/';
            if (path.Length >= 2 && path[1] == ':')
                return path.Length >= 3 && separator(path[2]);
            // "\x" is relative to the current drive on Windows; "\\x" and "/x" on Unix are not.
            return Path.DirectorySeparatorChar == '/' || (path.Length >= 2 && separator(path[0]) && separator(path[1]));
        }
    }
}
#endif
