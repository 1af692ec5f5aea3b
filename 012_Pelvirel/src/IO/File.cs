using System.Threading.Tasks;

namespace Pelvirel.IO;

public static class File
{
    /// <summary>
    /// File.Exists that gives up after timeoutMilliseconds (an unreachable network share can hang
    /// for long). On a timeout it throws a FileExistsTimeoutException when throwOnTimeout is set,
    /// and otherwise gives false.
    /// </summary>
    public static bool FileExistsTimeout(string path, int timeoutMilliseconds, bool throwOnTimeout)
    {
        var check = Task.Run(() => System.IO.File.Exists(path));
        if (check.Wait(timeoutMilliseconds))
            return check.Result;
        if (throwOnTimeout)
            throw new FileExistsTimeoutException(path, timeoutMilliseconds);
        return false;
    }
}
