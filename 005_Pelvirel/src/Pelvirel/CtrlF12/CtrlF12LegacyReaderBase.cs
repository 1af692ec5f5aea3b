using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// A reader of the old per-screen xml files, as CtrlF12LegacyMigrationConcurrencyManager drives
    /// it: first all files are read, then the readers apply them in their order. CtrlF12LegacyReader
    /// implements it for every kind of item.
    /// </summary>
    public interface CtrlF12LegacyReaderBase
    {
        /// <summary>
        /// Reads the reader's legacy files under userPath: (contents, file name) per file found.
        /// </summary>
        Task<List<(string, string)>> LoadConfig(string userPath);

        /// <summary>
        /// Parses what LoadConfig read and applies it to the control.
        /// </summary>
        void ApplyLoadedConfig(List<(string file, string name)> loadedConfig);

        /// <summary>
        /// Brings the control back to its state before any configuration.
        /// </summary>
        void RevertConfig();
    }
}
