using System.IO;
using Microsoft.IO;

namespace Pelvirel.IO;

/// <summary>
/// One pool of recyclable memory streams for the whole process.
/// </summary>
public static class MemoryStreamService
{
    private static readonly RecyclableMemoryStreamManager Manager = new RecyclableMemoryStreamManager();

    public static MemoryStream GetStream() => Manager.GetStream();
}
