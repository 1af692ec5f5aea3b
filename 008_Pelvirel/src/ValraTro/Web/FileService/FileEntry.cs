/*
 * Mutable path, timestamp, size and directory flag for one entry.
 */
using System;

namespace ValraTro.Web.FileService
{
    public class FileEntry
    {
        /// <summary>
        /// Starts null until a caller assigns it.
        /// </summary>
        public string Path { get; set; } = null!;
        public DateTime LastModified { get; set; }
        public long SizeBytes { get; set; }
        public bool IsDirectory { get; set; }
    }
}
