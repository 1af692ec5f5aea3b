using System.IO;
using System.Threading.Tasks;

namespace Pelvirel.Framework.Core.IO;

public static class FDirectory
{
    /// <summary>
    /// Creates the folder (and its parents) when it is missing.
    /// </summary>
    public static void CreateDirectory(string path)
    {
        if (!Directory.Exists(path))
            Directory.CreateDirectory(path);
    }

    /// <summary>
    /// Directory.Exists that gives up after timeoutMilliseconds (an unreachable network share can
    /// hang for long); a timeout counts as not existing.
    /// </summary>
    public static bool Exists(string path, int timeoutMilliseconds)
    {
        if (string.IsNullOrEmpty(path))
            return false;
        var check = Task.Run(() => Directory.Exists(path));
        return check.Wait(timeoutMilliseconds) && check.Result;
    }
}
