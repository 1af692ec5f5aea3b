namespace System.IO
{
    /// <summary>
    /// Path.Exists, which net48 lacks: true for an existing file or folder.
    /// </summary>
    internal static class PathExtensions
    {
        extension(Path)
        {
            public static bool Exists(string path) => !string.IsNullOrEmpty(path) && (File.Exists(path) || Directory.Exists(path));
        }
    }
}
