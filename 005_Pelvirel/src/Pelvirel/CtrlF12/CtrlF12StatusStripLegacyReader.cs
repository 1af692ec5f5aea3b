/*
 * Collects item names from the legacy Controls/StatusBar file. It reports an item as Shown if its
 * name was listed and Hidden otherwise, so unlisted items end up hidden.
 */
namespace Pelvirel.CtrlF12;

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public class CtrlF12StatusStripLegacyReader : CtrlF12LegacyReader<ToolStripItem>
{
    /// <summary>
    /// Holds the names seen in any parsed file.
    /// </summary>
    private HashSet<string> ReadData = new();

    /// <inheritdoc />
    public CtrlF12StatusStripLegacyReader(CtrlF12LegacyMigrationConcurrencyManager manager) : base(manager) { }

    /// <inheritdoc />
    public override CtrlF12State GetLegacyState(ToolStripItem item)
    {
        if (ReadData.Contains(item.Name!))
            return CtrlF12State.Shown;
        return CtrlF12State.Hidden;
    }

    protected override IEnumerable<string> GetPaths(string basePath)
    {
        yield return Path.Combine(basePath, "Controls", "StatusBar");
    }
    /// <summary>
    /// An empty name set makes ApplyLoadedConfig pass false even when the file was read.
    /// </summary>
    protected override bool HasConfig => ReadData.Count > 0;

    protected override void ParseFile(string fileContents, string fileName)
    {
        var designerProperties = FXml.DeserializeFromXMLString<List<DesignerControlProperties>>(fileContents)!;
        // UnionWith drops names that repeat across files.
        ReadData.UnionWith(designerProperties.Select(i => i.Name));
    }
}
