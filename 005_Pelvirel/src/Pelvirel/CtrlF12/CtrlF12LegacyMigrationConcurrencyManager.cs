namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// Manages the migration from xml-file settings to the FXml based setting system.
    /// Initialization takes all the LegacyReaders into account, in their order of initialization,
    /// to read the config only once.
    /// The migration is done when the xml-files is found as the last file in the users profile folder.
    /// </summary>
    public class CtrlF12LegacyMigrationConcurrencyManager
    {
        /// <summary>
        /// Function to see current config before loading the legacy config.
        /// If the current config is valid, the legacy config should be ignored
        /// </summary>
        private readonly Func<Dictionary<string, List<XMLContainer>>> GetConfigFunc;
        private readonly string Filename;
        /// <summary>
        /// Readers are kept in registration order, and their loaded config is applied in that
        /// order.
        /// </summary>
        private readonly List<CtrlF12LegacyReaderBase> ActiveLegacyReaders = new();
        private readonly List<string> UsedFiles = new();
        private Action<bool, string>? OnMigration = null;
        public string WindowName { get; private set; }

        /// <inheritdoc />
        public CtrlF12LegacyMigrationConcurrencyManager(string windowname, Func<Dictionary<string, List<XMLContainer>>> getConfigFunc, string filename)
        {
            WindowName = windowname;
            GetConfigFunc = getConfigFunc;
            Filename = filename;
        }

        /// <summary>
        /// Used by LegacyReaders to register to the concurrency manager.
        /// Call during List's initalization and in the same order as the legacy program.
        /// </summary>
        /// <param name="reader"></param>
        public void Register(CtrlF12LegacyReaderBase reader)
        {
            ActiveLegacyReaders.Add(reader);
        }

        /// <summary>
        /// Migrate all config files in the old path.
        /// Do not use when the directory could be the user-will-be-asked-to-migrate branch
        /// </summary>
        /// <param name="userPath">The path to the user definition of the config</param>
        /// <returns>The XMLContainer that was migrated</returns>
        public List<XMLContainer> DoMigration(string userPath)
        {
            if (string.IsNullOrWhiteSpace(userPath))
            {
                OnMigration?.Invoke(false, userPath);
                return new();
            }

            // All reads are started first so they can run together; their results are then applied
            // in registration order.
            Dictionary<CtrlF12LegacyReaderBase, Task<List<(string, string)>>> tasks = new();
            foreach (var reader in ActiveLegacyReaders)
                tasks.Add(reader, reader.LoadConfig(userPath));
            
            foreach (var reader in ActiveLegacyReaders)
                reader.ApplyLoadedConfig(tasks[reader].Result);

            return FinishMigration(userPath);
        }


        /// <summary>
        /// Lazy: nothing migrates until enumerated; Reset runs after each path so one user's config
        /// does not carry over to the next.
        /// </summary>
        public IEnumerable<(string path, List<XMLContainer> migratedContainers)> DoMigrations(params string[] userPaths)
        {
            foreach (var userPath in userPaths)
            {
                yield return (userPath, DoMigration(userPath));
                Reset();
            }
        }

        /// <summary>
        /// Revert changes done by configure and go back to a saved state.
        /// </summary>
        public void Reset()
        {
            foreach (var reader in ActiveLegacyReaders)
                reader.RevertConfig();
        }
        public void UseFile(string path) => UsedFiles.Add(path);

        /// <summary>
        /// Finish the migration by deleting used config files
        /// and saving the migrated config tot the FXml based setting system
        /// </summary>
        /// <param name="userPath">The config folder of the User</param>
        private List<XMLContainer> FinishMigration(string userPath)
        {
            // Migration counts as done only if some legacy file was read.
            bool migrated = UsedFiles.Count != 0;
            foreach (var file in UsedFiles)
            {
                try
                {
                    // A delete failure is traced and skipped, so the rest of the files are still
                    // processed and the migrated config is still saved.
                    FFile.Delete(file);
                    string? parent = Path.GetDirectoryName(file);
                    // The folder of the deleted file is removed as well once it is empty.
                    if (!Directory.EnumerateFileSystemEntries(parent!).Any())
                        Directory.Delete(parent!);
                }
                catch(Exception e)
                {
                    FTrace.WriteException(e, "");
                }
            }
            UsedFiles.Clear();

            if (migrated)
            {
                var config = GetConfigFunc();
                List<XMLContainer> migratedConfigs = new();

                foreach (var containers in config)
                {
                    //an empty key corrisponds to the main xml file, use a different path accordingly
                    string userFilePath;
                    // The empty key maps to the main file name; every other key gets its own path.
                    if (containers.Key == string.Empty)
                        userFilePath = Path.Combine(userPath, Filename);
                    else
                        userFilePath = Path.Combine(userPath, CtrlF12ConfigFileManager.GetPath(containers.Key));

                    CtrlF12ConfigFileManager.SetConfig(userFilePath, containers.Value);
                    migratedConfigs.AddRange(containers.Value);
                }

                return migratedConfigs;
            }
            else
                return new();
        }
    }
}
