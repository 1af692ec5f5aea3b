using System;

namespace ValraTro.Web.FileService
{
    /// <summary>
    /// Lightweight immutable value type.
    /// Contains the basic metadata about a file.
    /// </summary>
    public sealed record ContainerFileInfo(
        string Name,
        long Size,
        DateTimeOffset LastModified);
}
