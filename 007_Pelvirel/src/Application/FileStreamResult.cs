/*
 * Plain holder for a named content stream and its MIME type.
 */
using System.IO;

namespace Pelvirel.Application;

public sealed class FileStreamResult
{
    public string Name { get; set; }

    public string MimeType { get; set; }

    public Stream Content { get; set; }
}
