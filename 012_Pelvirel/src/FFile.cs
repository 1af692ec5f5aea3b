using System.IO;

namespace Pelvirel;

public static class FFile
{
    /// <summary>
    /// Deletes a file, also when it is read-only; a missing file is no error.
    /// </summary>
    public static void Delete(string path)
    {
        var info = new FileInfo(path);
        if (!info.Exists)
            return;
        if (info.IsReadOnly)
            info.IsReadOnly = false;
        info.Delete();
    }
}
