namespace Pelvirel.IO;

public static class Path
{
    /// <summary>
    /// True when the name is a file path (holds a folder, a drive or an extension) rather than a
    /// bare table name.
    /// </summary>
    public static bool IsFilePath(string name)
    {
        if (string.IsNullOrEmpty(name))
            return false;
        return name.IndexOfAny(new[] { '\\', '/', ':' }) >= 0 || System.IO.Path.HasExtension(name);
    }
}
