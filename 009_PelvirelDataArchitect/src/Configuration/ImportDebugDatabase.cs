using System;

namespace Pelvirel.Data.Architect.Configuration
{
    /// <summary>
    /// The data-import test source: <b>not a DSN-configured database</b>, but a
    /// pair of folders read straight off the local disk. Stores folder paths
    /// and flags only; never holds Model objects.
    /// </summary>
    public class ImportDebugDatabase
    {
        /// <summary>Folder of the import files.</summary>
        public string ImportFolder { get; set; } = "";

        /// <summary>
        /// Folder of the server's .ini files. Used when <see cref="Ini"/> is on.
        /// </summary>
        public string BinFolder { get; set; } = "";

        /// <summary>
        /// On (default): the import reads the well-known .ini files. Off: the
        /// user types custom file-stem prefixes instead.
        /// </summary>
        public bool Ini { get; set; } = true;

        /// <summary>
        /// Remote-ness of the <b>default binaries</b>; only meaningful when
        /// <see cref="BinFolder"/> is empty.
        /// </summary>
        public bool Remote { get; set; }

        /// <summary>Background-thread count for the import; defaults to half the processor count, at least 1.</summary>
        public int Threads { get; set; } = Math.Max(1, (Environment.ProcessorCount > 0 ? Environment.ProcessorCount / 2 : 1));
    }
}
