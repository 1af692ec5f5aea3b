/*
 * Base for readers that pull one kind of legacy config into the migration. Init stores the apply
 * and revert callbacks and registers the reader with the manager. The manager then calls
 * LoadConfig on every reader, waits for each, and passes the result to ApplyLoadedConfig in
 * registration order. Subclasses name the files in GetPaths and parse each one in ParseFile.
 */
namespace Pelvirel.CtrlF12;

public abstract class CtrlF12LegacyReader<T> : CtrlF12LegacyReaderBase
{
    protected CtrlF12LegacyMigrationConcurrencyManager Manager;
    private Action<bool>? ApplyConfig;
    private Action? Revert;
    public abstract CtrlF12State GetLegacyState(T item);

    /// <inheritdoc />
    public CtrlF12LegacyReader(CtrlF12LegacyMigrationConcurrencyManager manager)
    {
        Manager = manager;
    }

    /// <inheritdoc />
    public void Init(Action<bool> applyConfig, Action revert)
    {
        ApplyConfig = applyConfig;
        Revert = revert;
        Manager.Register(this);
    }

    /// <inheritdoc />
    public Task<List<(string, string)>> LoadConfig(string userPath)
    {
        return ReadFiles(userPath);
    }

    /// <inheritdoc />
    public void ApplyLoadedConfig(List<(string file, string name)> loadedConfig)
    {
        foreach ((string file, string name) in loadedConfig)
        {
            ParseFile(file, name);
        }
        // Init must run first, since ApplyConfig is set there. The flag is true only when at least
        // one file was read and the subclass reports config; e.g. two files read but HasConfig
        // false gives false.
        ApplyConfig!(loadedConfig.Count != 0 && HasConfig);
    }

    /// <inheritdoc />
    public void RevertConfig() => Revert!();

    protected abstract IEnumerable<string> GetPaths(string basePath);
    protected virtual bool HasConfig => true;

    private async Task<List<(string, string)>> ReadFiles(string userPath)
    {
        List<(string, string)> migratedFiles = new();
        // Each path from GetPaths is renamed by ToLegacyPath before GetPath builds the file path.
        foreach (var pathWithoutExtensionDot in GetPaths(userPath).Select(ToLegacyPath).Select(CtrlF12ConfigFileManager.GetPath))
        {
            string path = pathWithoutExtensionDot;
            if (!File.Exists(path))
            {
                //files could exist one folder higher using another window name.
                //this was due to copy-renaming files.
                DirectoryInfo dir = Directory.GetParent(pathWithoutExtensionDot)!;
                // Fallback: walk up to the folder named "Weergave" and look in its parent. For
                // .../X/Weergave/Menu/F, the second try is .../X/F; if that also fails, the path
                // is skipped.
                while (dir.Name != "Weergave")
                    dir = Directory.GetParent(dir.FullName)!;

                path = Path.Combine(Directory.GetParent(dir.FullName)!.FullName, Path.GetFileName(pathWithoutExtensionDot));

                if (!File.Exists(path))
                {
                    //file doesnt exist, continue other attempts
                    continue;
                }
            }

            string fileContents;
            // DoMigration blocks on Result, so the continuation must not wait for the caller's
            // synchronization context.
            using (StreamReader reader = new StreamReader(path))
                fileContents = await reader.ReadToEndAsync().ConfigureAwait(false);

            // Registered with the manager so that FinishMigration deletes the file and knows a
            // migration happened. The tuple holds the contents first, then the name.
            Manager.UseFile(path);
            migratedFiles.Add((fileContents, Path.GetFileNameWithoutExtension(path)));
        }

        return migratedFiles;
    }

    protected abstract void ParseFile(string fileContents, string fileName);

    private string ToLegacyPath(string path)
    {
        string filename = Path.GetFileNameWithoutExtension(path);
        string? newFilename = null;
        switch (filename)
        {
            case "Win_DebiteurInformatie_TvMenu":
                newFilename = "Win_DebiteurInformatieTreeview";
                break;
            case "FS2000ShellWindowWPF_Menu":
                newFilename = "Navigator_Menu";
                break;
            case "Win_Tabellen_oDCTV":
                newFilename = "Constanten_TreeView";
                break;
            case "Win_Bestel_Menu":
                newFilename = "Bestellijst_Menu";
                break;
            case "Win_Bestel_popupMenuBestel":
                newFilename = "Bestellijst_ContextMenu";
                break;
            case "Win_CelVoorraad_Menu":
                newFilename = "Voorraad_Menu";
                break;
            case "Win_CelVoorraad_parentBarItemPartijRegel":
                newFilename = "Voorraad_ContextMenu";
                break;
        }
        // Only the listed names are renamed; any other path comes back unchanged.
        if (newFilename != null)
            return path.Replace(filename, newFilename);
        return path;
    }
}
