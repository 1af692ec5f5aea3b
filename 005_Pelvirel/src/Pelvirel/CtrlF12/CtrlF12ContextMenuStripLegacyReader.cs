/*
 * Supplies the base legacy reader with the single path to read for one FSContextMenuStrip: the
 * folder Context under basePath, then the window name and the strip's name joined by an
 * underscore.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Pelvirel.CtrlF12
{
    public class CtrlF12ContextMenuStripLegacyReader : CtrlF12XmlFSMenuStripLegacyReader
    {
        private FSContextMenuStrip Instance;

        public CtrlF12ContextMenuStripLegacyReader(CtrlF12LegacyMigrationConcurrencyManager manager, FSContextMenuStrip instance) : base(manager)
        {
            Instance = instance;
        }

        protected override IEnumerable<string> GetPaths(string basePath)
        {
            yield return Path.Combine(basePath, "Context", Manager.WindowName + "_" + Instance.Name);
        }
    }
}
