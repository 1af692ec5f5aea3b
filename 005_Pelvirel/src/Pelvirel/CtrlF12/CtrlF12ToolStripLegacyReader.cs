/*
 * Reads one legacy file, Menu/<WindowName>_Tool under the user path; parsing and state lookup come
 * from the inherited base reader.
 */
namespace Pelvirel.CtrlF12;

public class CtrlF12ToolStripLegacyReader : CtrlF12XmlFSMenuStripLegacyReader
{
    /// <inheritdoc />
    public CtrlF12ToolStripLegacyReader(CtrlF12LegacyMigrationConcurrencyManager manager) : base(manager) { }

    protected override IEnumerable<string> GetPaths(string basePath)
    {
        yield return Path.Combine(basePath, "Menu", Manager.WindowName + "_Tool");
    }
}
