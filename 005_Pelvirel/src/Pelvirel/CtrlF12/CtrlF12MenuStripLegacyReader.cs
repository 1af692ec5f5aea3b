/*
 * Reads one legacy file, Menu/<WindowName>_Menu under the user path; parsing and state lookup come
 * from the inherited base reader.
 */
namespace Pelvirel.CtrlF12;

public class CtrlF12MenuStripLegacyReader : CtrlF12XmlFSMenuStripLegacyReader
{
    /// <inheritdoc />
    public CtrlF12MenuStripLegacyReader(CtrlF12LegacyMigrationConcurrencyManager manager) : base(manager) { }

    protected override IEnumerable<string> GetPaths(string basePath)
    {
        yield return Path.Combine(basePath, "Menu", Manager.WindowName + "_Menu");
    }
}
