using System.IO;

namespace Pelvirel.IO;

public class FileExistsTimeoutException : IOException
{
    /// <summary>
    /// Derives from IOException, so handlers for I/O errors also catch it.
    /// </summary>
    public FileExistsTimeoutException(string path, int timeoutMilliseconds)
        : base("No answer within " + timeoutMilliseconds + " ms on whether '" + path + "' exists.")
    {
    }
}
