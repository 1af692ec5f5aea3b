using Pelvirel.Data.Architect.Windows.Forms;
using Velopack;

namespace Pelvirel.Data.Architect.Model
{
    using Settings = Pelvirel.Data.Architect.Configuration.Settings;

    /// <summary>
    /// The program's model: one per process, made together with the main window. The screens reach
    /// the status bar, the cursor and the open windows through it, and it keeps the program up to
    /// date.
    /// </summary>
    internal class Main : IWin32Window
    {
        /// <summary>
        /// Null until the main window has been made.
        /// </summary>
        public static Main Instance { get; private set; }

        private bool updateChecked;
        private bool updateRunning;
        private bool argsProcessed;

        public Main()
        {
            Instance = this;
        }

        /// <summary>
        /// Set for the first instance of the program: only that one looks for updates by itself.
        /// </summary>
        public bool AllowedToAutoUpdate { get; set; }

        private static Windows.Forms.Main Form => Windows.Forms.Main.Instance;

        IntPtr IWin32Window.Handle => Form?.Handle ?? IntPtr.Zero;

        public Cursor Cursor
        {
            get => Form?.Cursor ?? Cursors.Default;
            set
            {
                if (Form != null)
                    Form.Cursor = value;
            }
        }

        public void SetStatusText(string text, int slot = 0)
        {
            Form?.SetStatusText(text, slot);
        }

        public IEnumerable<TableDataForm> GetAllTable(Table table)
        {
            return Form?.GetAllTable(table) ?? Enumerable.Empty<TableDataForm>();
        }

        /// <summary>
        /// Once the object browser shows the servers, the arguments the program was started with
        /// are handled.
        /// </summary>
        public void OnObjectBrowserLoaded(ObjectBrowser objectBrowser)
        {
            if (argsProcessed)
                return;
            argsProcessed = true;
            Form?.ProcessArgs(Windows.Forms.Main.Args);
        }

        /// <summary>
        /// Looks for a newer release at Settings.UpdateUrl and, when the user agrees, installs it
        /// and restarts. Without <paramref name="interactive"/> this happens once per run and only
        /// when <see cref="AllowedToAutoUpdate"/> is set; with it the user is also told when there
        /// is nothing to install.
        /// </summary>
        public async Task UpdateApplication(bool interactive)
        {
            if (updateRunning || (!interactive && (updateChecked || !AllowedToAutoUpdate)))
                return;

            updateRunning = true;
            updateChecked = true;
            try
            {
                var url = Settings.Default.UpdateUrl;
                UpdateInfo update = null;
                bool installed = false;
                if (!string.IsNullOrWhiteSpace(url))
                {
                    var manager = new UpdateManager(url);
                    installed = manager.IsInstalled;
                    if (installed)
                    {
                        update = await manager.CheckForUpdatesAsync();
                        if (update != null &&
                            MessageBox.Show(Form, $"Version {update.TargetFullRelease.Version} is available. Install it and restart now?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            SetStatusText($"Downloading version {update.TargetFullRelease.Version}…");
                            await manager.DownloadUpdatesAsync(update);
                            manager.ApplyUpdatesAndRestart(update);
                        }
                    }
                }

                if (interactive && update == null)
                {
                    var text = string.IsNullOrWhiteSpace(url) ? "No update address is set."
                        : !installed ? "This copy was not installed by the installer, so it is not updated."
                        : "You have the latest version.";
                    MessageBox.Show(Form, text, "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The update server may be unreachable; the program goes on as it is.
                SetStatusText("Update check failed: " + ex.Message);
                if (interactive)
                    MessageBox.Show(Form, ex.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                updateRunning = false;
            }
        }
    }
}
