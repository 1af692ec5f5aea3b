/*
 * Runs the program's main window. The constructor records the single instance, creates the
 * model-side Main object, builds the controls and applies a docking theme; OnLoad then docks a new
 * object browser on the left and applies the saved light, dark or system preference. Most commands
 * work on the database selected in that object browser, got through GetSelectedDatabase, or
 * through RequireSelectedDatabase, which also tells the user when nothing is selected. Screens
 * open as document tabs of the dock panel through ShowDocument, and several menu items only
 * forward to an object browser menu item by its control name. Changed settings are saved to
 * Settings.Default before the theme is reapplied.
 */
using Pelvirel.Controls.DarkMode;
using Pelvirel.Data.Architect.Configuration;
using Pelvirel.Data.Architect.Model;
using WeifenLuo.WinFormsUI.Docking;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    using Database = Pelvirel.Data.Architect.Model.Database;
    using Settings = Pelvirel.Data.Architect.Configuration.Settings;
    using Table = Pelvirel.Data.Architect.Model.Table;
    using View = Pelvirel.Data.Architect.Model.View;

    /// <summary>
    /// The main window: a dock panel holding the object browser and the windows opened from it,
    /// the main menu and a status bar of four slots (0 state, 1 row count, 2 column info, 3 user).
    /// </summary>
    internal partial class Main : Form
    {
        /// <summary>
        /// Set by the constructor; there is one main window per process.
        /// </summary>
        internal static Main Instance { get; private set; }

        /// <summary>
        /// The command-line arguments of the start, handled once the object browser has loaded.
        /// </summary>
        internal static string[] Args { get; set; } = new string[0];

        /// <summary>
        /// The docking theme built in the constructor; it styles the dock panel, menu strip and
        /// status strip, while the light or dark colours are set later by ApplyThemePreference.
        /// </summary>
        internal ThemeBase Theme { get; private set; }

        /// <summary>
        /// Indexed by slot number in SetStatusText; the order statusText0 to statusText3 is what
        /// gives each slot its meaning.
        /// </summary>
        private readonly ToolStripStatusLabel[] statusLabels;
        /// <summary>
        /// The designer's caption, taken once before any window title is joined to it, so
        /// SetCaption always builds from the bare caption instead of stacking titles.
        /// </summary>
        private readonly string baseCaption;

        public Main()
        {
            // Set first, so Instance is already assigned while the rest of the constructor runs.
            Instance = this;
            // The new object is not kept here; the update menu item reaches a model Main through
            // its static Instance.
            new Pelvirel.Data.Architect.Model.Main();

            InitializeComponent();
            // Must come after InitializeComponent, which creates the four labels; before it they
            // are null.
            statusLabels = new[] { statusText0, statusText1, statusText2, statusText3 };
            baseCaption = Text;

            Theme = new VS2015LightTheme();
            dockPanel.Theme = Theme;
            Theme.ApplyTo(menuStrip);
            Theme.ApplyTo(statusStrip);
            // Clears whatever text the designer gave the four slots.
            ResetAllStatusText();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The object browser is created only once the form loads, after the constructor has
            // given the dock panel its theme.
            new ObjectBrowser().Show(dockPanel, DockState.DockLeft);
            // Runs after the browser is shown, so the browser's tree icons, reached through
            // ObjectBrowser.Instance, follow the chosen theme as well.
            ApplyThemePreference();
        }

        #region Status bar and caption

        internal void SetStatusText(string text, int slot)
        {
            // Callable from any thread: off the window's thread the call is posted with
            // BeginInvoke and returns at once, without waiting for the label to change.
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => SetStatusText(text, slot)));
                return;
            }
            // A slot outside 0 to 3 is ignored rather than thrown on; slot 4 or -1 changes
            // nothing.
            if (slot >= 0 && slot < statusLabels.Length)
                statusLabels[slot].Text = text;
        }

        internal void ResetAllStatusText()
        {
            foreach (var label in statusLabels)
                label.Text = "";
        }

        /// <summary>
        /// Shows the active window's title in the main caption.
        /// </summary>
        internal void SetCaption(string text)
        {
            // For example, a window titled "Orders" with base caption "X" gives "Orders - X"; null
            // or empty restores the bare base caption.
            Text = string.IsNullOrEmpty(text) ? baseCaption : text + " - " + baseCaption;
        }

        #endregion

        /// <summary>
        /// Runs <paramref name="method"/> on the window's thread and returns its result.
        /// </summary>
        public T Invoke<T>(Func<T> method)
        {
            // On the window's thread the delegate runs directly; otherwise base.Invoke blocks
            // until it has run there, and its object result is cast back to T.
            return InvokeRequired ? (T)base.Invoke(method) : method();
        }

        /// <summary>
        /// Handles arguments of this start or handed over by a later one: every argument that is
        /// not an option names a query file, opened on the database selected in the object
        /// browser.
        /// </summary>
        internal void ProcessArgs(string[] args)
        {
            // Null args count as none; anything starting with "-" is taken as an option and
            // skipped, so "-x a.sql b.sql" opens two files.
            var files = (args ?? new string[0]).Where(a => !a.StartsWith("-")).ToList();
            if (files.Count == 0)
                return;

            // With no selection the files are not opened and only the message is shown; they are
            // not kept for later.
            var database = GetSelectedDatabase();
            if (database == null)
            {
                MessageBox.Show(this, "Select a database in the object browser to open the query files on.", "Open query files", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OpenQueryFiles(database, files);
        }

        private static Database GetSelectedDatabase()
        {
            // Null when there is no browser or no selection; comparing with true also covers the
            // case where Instance is null.
            return ObjectBrowser.Instance?.HasSelection == true ? ObjectBrowser.Instance.GetSelectedDatabase() : null;
        }

        private Database RequireSelectedDatabase()
        {
            // Like GetSelectedDatabase but tells the user on null, so callers only have to return
            // when they get null.
            var database = GetSelectedDatabase();
            if (database == null)
                MessageBox.Show(this, "Select a database in the object browser first.", "No database selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return database;
        }

        #region Opening the screens

        private void ShowDocument(DockContent content)
        {
            // Every screen opens as a tab in the document area of the dock panel.
            content.Show(dockPanel, DockState.Document);
        }

        /// <summary>
        /// The open data windows of <paramref name="table"/>.
        /// </summary>
        internal IEnumerable<TableDataForm> GetAllTable(Table table)
        {
            // A form matches the same Table object, or one of the same database whose TableName is
            // equal ignoring case, so two model objects for one table share one window; a null
            // table matches only forms whose ModelTable is null.
            return dockPanel.Contents.OfType<TableDataForm>().Where(f => f.ModelTable == table || (f.ModelTable != null && table != null && f.ModelTable.Database == table.Database && string.Equals(f.ModelTable.TableName, table.TableName, StringComparison.OrdinalIgnoreCase)));
        }

        internal void OpenTable(Table table)
        {
            if (table == null)
                return;
            // An open data window of the table is brought forward instead of a second one being
            // opened.
            var open = GetAllTable(table).FirstOrDefault();
            if (open != null)
            {
                open.Activate();
                return;
            }

            // The table is opened by its TableName, or by Name when TableName is null.
            var dbTable = table.Database.GetRepo().GetConnection(true).OpenTable(table.TableName ?? table.Name);
            var form = new TableDataForm();
            // The Id joins table and database names, e.g. "ORDERS / Main" for table ORDERS of
            // database Main.
            form.Init(new TableView(table, dbTable, form) { Id = table.Name + " / " + table.Database.Name });
            ShowDocument(form);
        }

        internal void OpenTableProperties(Table table)
        {
            if (table == null)
                return;
            var form = new TableProperties();
            form.Initialize(table);
            ShowDocument(form);
        }

        /// <summary>
        /// Shows the rows of a view: its statement in a query window, run at once.
        /// </summary>
        internal async Task OpenView(View view)
        {
            if (view == null)
                return;
            // The window is opened on the view's own database, not on the one selected in the
            // browser.
            var form = new SqlForm(view.Database);
            // Raw PostgreSQL: the query layer adds _pkey and _version to a parsed select, which
            // an ordinary view lacks.
            var query = Query.NewQuery($"SELECT * FROM {view.ViewName}", true, false);
            // The query is set before the window is docked, and RunQuery only starts once it is
            // shown.
            form.ActivateQuery(query);
            ShowDocument(form);
            await form.RunQuery(false);
        }

        internal void OpenViewProperties(View view)
        {
            if (view == null)
                return;
            var form = new ViewProperties();
            form.Initialize(view);
            ShowDocument(form);
        }

        internal async Task OpenTableBackup(Table table)
        {
            if (table == null)
                return;
            var form = new BackupTable();
            form.Initialize(table);
            ShowDocument(form);
            // Task.Yield hands control back to the caller before the task completes, the only
            // await in this method.
            await Task.Yield();
        }

        /// <summary>
        /// The backup of the ini table of the selected database.
        /// </summary>
        internal async Task OpenIniBackup()
        {
            // The backup is of a table of the selected database's Users, so a selection is
            // required; with none the user is told and nothing opens.
            var database = RequireSelectedDatabase();
            if (database != null)
                await OpenTableBackup(database.Users.INI);
        }

        /// <summary>
        /// The backup of the FSSYSTEM table of the selected database.
        /// </summary>
        internal async Task OpenFSSystemBackup()
        {
            var database = RequireSelectedDatabase();
            if (database != null)
                await OpenTableBackup(database.Users.FSSystem);
        }

        internal void OpenDatabaseStatistics(Database database)
        {
            // Returns quietly on null; the menu passes RequireSelectedDatabase's result, which has
            // already told the user.
            if (database == null)
                return;
            var form = new DatabaseStatistics();
            form.Initialize(database);
            ShowDocument(form);
        }

        internal void OpenImportTable(Database database)
        {
            if (database == null)
                return;
            ShowDocument(new ImportTableData(database));
        }

        /// <summary>
        /// Opens <paramref name="query"/> in a new query window on the selected database, and runs
        /// it when <paramref name="execute"/> is set.
        /// </summary>
        internal async Task OpenQuery(Query query, bool execute)
        {
            // The query window uses the selected database, whatever database the query was written
            // for.
            var database = RequireSelectedDatabase();
            if (database == null)
                return;
            var form = new SqlForm(database);
            form.ActivateQuery(query);
            ShowDocument(form);
            if (execute)
                await form.RunQuery(false);
        }

        /// <summary>
        /// Each file gets a new query window of its own, all on the same database.
        /// </summary>
        internal void OpenQueryFiles(Database database, IEnumerable<string> files)
        {
            foreach (var file in files)
            {
                var form = new SqlForm(database);
                form.ActivateQuery(Query.OpenFromFile(file));
                ShowDocument(form);
            }
        }

        #endregion

        #region Menu

        private void ClickBrowserItem(string itemName)
        {
            // Forwards to the object browser's own database menu item by control name, so that
            // item's behaviour is reused; the name has to match an item of the browser's menu.
            if (RequireSelectedDatabase() != null)
                ObjectBrowser.Instance.PerformDatabaseMenuItem(itemName);
        }

        private void menuObjectBrowser_Click(object sender, EventArgs e)
        {
            // Makes a new browser when none exists or the old one was closed and disposed;
            // otherwise brings the existing one forward.
            if (ObjectBrowser.Instance == null || ObjectBrowser.Instance.IsDisposed)
                new ObjectBrowser().Show(dockPanel, DockState.DockLeft);
            else
                ObjectBrowser.Instance.Activate();
        }

        private void menuNewConnection_Click(object sender, EventArgs e)
        {
            // A fresh Model.Connection, so the dialog works on a new connection rather than the
            // selected one.
            ObjectInfo.ShowShared(objectInfo => new Connection(objectInfo, new Model.Connection()), false);
        }

        private void menuConnectionProperties_Click(object sender, EventArgs e) => ClickBrowserItem("btnConnectionProperties");

        private void menuRemoveConnection_Click(object sender, EventArgs e) => ClickBrowserItem("deleteDatabaseToolStripMenuItem");

        private void menuDisconnect_Click(object sender, EventArgs e) => ClickBrowserItem("btnDisconnectConnection");

        private void menuResetLogin_Click(object sender, EventArgs e) => ClickBrowserItem("resetLoginToolStripMenuItem");

        private void menuOpenDataPath_Click(object sender, EventArgs e) => ClickBrowserItem("openDataPathInFileExplorerToolStripMenuItem");

        private void menuNewDatabase_Click(object sender, EventArgs e)
        {
            ObjectInfo.ShowShared(objectInfo => new NewDatabase(objectInfo, new Model.Connection()), false);
        }

        private void menuDeleteDatabase_Click(object sender, EventArgs e) => ClickBrowserItem("deleteDatabaseToolStripMenuItem1");

        private void menuBackup_Click(object sender, EventArgs e) => ClickBrowserItem("backupDatabaseToolStripMenuItem");

        private void menuRestore_Click(object sender, EventArgs e) => ClickBrowserItem("restoreDatabaseToolStripMenuItem");

        private void menuStatistics_Click(object sender, EventArgs e)
        {
            OpenDatabaseStatistics(RequireSelectedDatabase());
        }

        private async void menuSqlEditor_Click(object sender, EventArgs e)
        {
            // Opens an empty query window on the selected database without running it.
            await OpenQuery(Query.NewQuery("", false, false), false);
        }

        private void menuQueryAllDatabases_Click(object sender, EventArgs e)
        {
            var database = RequireSelectedDatabase();
            if (database == null)
                return;
            var form = new SqlForm(database);
            form.ActivateQuery(Query.NewQuery("", false, false));
            // Like the blank SQL editor, except the window is set to run its query on all
            // databases.
            form.SetRunOnAllDatabases(true);
            ShowDocument(form);
        }

        private void menuOpenQuery_Click(object sender, EventArgs e)
        {
            var database = RequireSelectedDatabase();
            if (database == null)
                return;
            // Several .sql files may be chosen; each opens in its own window.
            using var dlg = new OpenFileDialog
            {
                CheckFileExists = true,
                DefaultExt = "sql",
                Multiselect = true,
                Title = "Open query",
                Filter = "sql|*.sql",
            };
            if (dlg.ShowDialog(this) == DialogResult.OK)
                OpenQueryFiles(database, dlg.FileNames);
        }

        private void menuImportTable_Click(object sender, EventArgs e)
        {
            OpenImportTable(RequireSelectedDatabase());
        }

        private void menuExport_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no object browser; no selected database is required here.
            ObjectBrowser.Instance?.PerformTableMenuItem("exportToNewCsvToolStripMenuItem");
        }

        private void menuMigrationImport_Click(object sender, EventArgs e)
        {
            var database = RequireSelectedDatabase();
            if (database == null)
                return;
            using var dlg = new MigrationImportInput();
            dlg.SetDatabase(database);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // The migration dialog's values are copied into a new input: its destination path
            // becomes the CSV folder and its data path the bin folder, which
            // ExecuteImportDebugDatabase unpacks first when it ends in .zip.
            var dto = new ImportDebugDatabaseInput
            {
                ImportFolder = dlg.DestinationPath,
                Threads = dlg.Threads,
                NoIni = dlg.NoIni,
                TableFilter = dlg.TableFilter,
                BinFolder = dlg.DataAdtPath,
                RemoteServer = dlg.RemoteServer,
            };
            // Not from the console, so the import runs behind a wait window and a message box then
            // reports the imported and failed counts.
            ExecuteImportDebugDatabase(database, dto, false);
        }

        private void menuImportDebugDatabase_Click(object sender, EventArgs e)
        {
            var database = RequireSelectedDatabase();
            if (database == null)
                return;
            var defaults = Settings.Default.ImportDebugDatabase;
            // The stored thread count is kept within 1 to 16 before it reaches the dialog, e.g. 0
            // becomes 1 and 32 becomes 16.
            using var dlg = new ImportDebugDatabaseInput
            {
                ImportFolder = defaults.ImportFolder,
                BinFolder = defaults.BinFolder,
                NoIni = !defaults.Ini,
                RemoteServer = defaults.Remote,
                Threads = Math.Max(1, Math.Min(16, defaults.Threads)),
            };
            dlg.SetDatabase(database);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // The settings keep Ini while the dialog keeps NoIni, so each direction negates; the
            // values are saved before the import starts, so they persist whatever its result.
            defaults.ImportFolder = dlg.ImportFolder;
            defaults.BinFolder = dlg.BinFolder;
            defaults.Ini = !dlg.NoIni;
            defaults.Remote = dlg.RemoteServer;
            defaults.Threads = dlg.Threads;
            Settings.Default.Save();

            // The dialog itself is the input handed to the import.
            ExecuteImportDebugDatabase(database, dlg, false);
        }

        private void menuSettings_Click(object sender, EventArgs e)
        {
            // A dialog built in code: a PropertyGrid over SettingsView, whose properties write
            // straight to Settings.Default; OK then saves the settings and reapplies the theme.
            using var dlg = new Form
            {
                Text = "Settings",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ClientSize = new Size(420, 150),
            };
            var grid = new PropertyGrid
            {
                Dock = DockStyle.Fill,
                SelectedObject = new SettingsView(Settings.Default),
                ToolbarVisible = false,
                HelpVisible = false,
            };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            dlg.Controls.Add(grid);
            dlg.Controls.Add(ok);
            dlg.AcceptButton = ok;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                Settings.Default.Save();
                ApplyThemePreference();
            }
        }

        private void menuTheme_Click(object sender, EventArgs e)
        {
            // The clicked item decides; any sender other than the dark and light items means
            // System.
            Settings.Default.ThemePreference = sender == menuThemeDark ? ThemeMode.Dark : sender == menuThemeLight ? ThemeMode.Light : ThemeMode.System;
            Settings.Default.Save();
            ApplyThemePreference();
        }

        private void ApplyThemePreference()
        {
            var preference = Settings.Default.ThemePreference;
            // Exactly one of the three theme items is checked, the one matching the stored
            // preference.
            menuThemeSystem.Checked = preference == ThemeMode.System;
            menuThemeLight.Checked = preference == ThemeMode.Light;
            menuThemeDark.Checked = preference == ThemeMode.Dark;

            // The preference is reduced to one dark flag, which both the window's colours and the
            // browser's tree icons follow.
            bool dark = WindowsTheme.IsDark(preference);
            DarkModeThemeApplier.ApplyTheme(this, dark);
            ObjectBrowser.Instance?.ApplyTreeIcons(dark);
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            using var about = new About();
            about.ShowDialog(this);
        }

        private async void menuCheckForUpdates_Click(object sender, EventArgs e)
        {
            // async void lets the handler await the model's update check without blocking the
            // window's thread.
            await Pelvirel.Data.Architect.Model.Main.Instance.UpdateApplication(true);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// The settings the user may change in the settings dialog.
        /// </summary>
        private sealed class SettingsView
        {
            /// <summary>
            /// The live settings object; the grid edits it through the properties below, not a
            /// copy.
            /// </summary>
            private readonly Settings settings;

            public SettingsView(Settings settings)
            {
                this.settings = settings;
            }

            [System.ComponentModel.Description("Most rows a table, index or query view reads into memory.")]
            public int MaxTableRecordCount
            {
                get => settings.MaxTableRecordCount;
                set => settings.MaxTableRecordCount = value;
            }

            [System.ComponentModel.Description("Character fields of DBF exports are written as ANSI.")]
            public bool DBFCharTypeANSI
            {
                get => settings.DBFCharTypeANSI;
                set => settings.DBFCharTypeANSI = value;
            }

            [System.ComponentModel.Description("Address of the update manifests.")]
            public string UpdateUrl
            {
                get => settings.UpdateUrl;
                set => settings.UpdateUrl = value;
            }

            /// <summary>
            /// The same setting the theme menu items change, so after OK ApplyThemePreference shows
            /// it in the menu checks and colours.
            /// </summary>
            public ThemeMode Theme
            {
                get => settings.ThemePreference;
                set => settings.ThemePreference = value;
            }
        }
    }
}
