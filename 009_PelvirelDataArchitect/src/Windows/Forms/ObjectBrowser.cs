/*
 * Shows a dockable tree of servers, their databases, and the tables and views under them, where
 * each node's Tag holds the model object it stands for. On load, the server list is fetched on a
 * background task and each server gets a placeholder child. Deeper content is filled in lazily
 * when a node expands, through TreeObject.LoadContent. The context-menu handlers read the selected
 * node's Tag, cast it to Database, Table or View, and hand the work to Main.Instance, the database
 * repo or a TableView built on demand. A static Instance lets other code push newly created
 * databases into the tree.
 */
using Pelvirel.IO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Repo;
using Pelvirel.Data.Architect.Configuration;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using Pelvirel.Data.Architect.Windows.Forms;
using View = Pelvirel.Data.Architect.Model.View;
using Path = System.IO.Path;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    using Settings = Pelvirel.Data.Architect.Configuration.Settings;

    internal partial class ObjectBrowser : FSDockContent
    {
        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed browser; the
        /// static AddNewDatabase does nothing while it is null.
        /// </summary>
        internal static ObjectBrowser Instance;
        internal string OpenConnection;

        /// <summary>
        /// Root "Servers" node, created in LoadTreeViewObjectBrowser; _AddNewDatabase adds server
        /// nodes under it and relies on it having been assigned by then.
        /// </summary>
        private System.Windows.Forms.TreeNode nodeServers;

        /// <summary>
        /// Built on the first dark-theme request and then reused; it is created with components as
        /// its container, so it is disposed along with the menus.
        /// </summary>
        private ImageList darkImages;

        private IContainer components;
        private FSTreeView treeViewObjectBrowser;
        private ToolStripMenuItem deleteDatabaseToolStripMenuItem;
        private ToolStripMenuItem btnConnectionProperties;
        private ToolStripMenuItem btnDisconnectConnection;
        internal ContextMenuStrip menuDatabase;
        private ToolStripSeparator toolStripSeparator1;
        internal ContextMenuStrip menuTable;
        private ToolStripMenuItem openTableMenu;
        private ToolStripMenuItem openBackupMenu;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        internal ContextMenuStrip menuTables;
        private ToolStripMenuItem newTableToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        internal ContextMenuStrip menuView;
        private ToolStripMenuItem openViewMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem deleteViewMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem propertiesViewMenuItem;
        internal ContextMenuStrip menuViews;
        private ToolStripMenuItem createNewViewMenuItem;
        private ToolStripMenuItem importTableToolStripMenuItem;
        private ToolStripMenuItem deleteDatabaseToolStripMenuItem1;
        private ToolStripMenuItem addExistingTableToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem openDataPathInFileExplorerToolStripMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem exportToExistingTableToolStripMenuItem;
        private ToolStripMenuItem exportToNewTableToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem exportToNewCsvToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem restoreDatabaseToolStripMenuItem;
        private ToolStripMenuItem reindexToolStripMenuItem;
        private ToolStripMenuItem exportToDbf;
        private ToolStripMenuItem showStatisticsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem resetLoginToolStripMenuItem;
        private ToolStripMenuItem packToolStripMenuItem;

        /// <summary>
        /// Switches the tree between the application's image list and a dark set rendered from
        /// embedded SVG resources. Nodes store image indices such as 4, 7 and 8 rather than images,
        /// so swapping lists keeps each node's icon slot. The dark list must therefore keep the
        /// same index layout as Main.Instance.imageList1.
        /// </summary>
        internal void ApplyTreeIcons(bool dark)
        {
            if (dark && darkImages == null)
            {
                darkImages = new ImageList(components)
                {
                    ColorDepth = ColorDepth.Depth32Bit,
                    ImageSize = Main.Instance.imageList1.ImageSize
                };
                // The position of each name fixes its image index, so this order must not change
                // without also changing the indices used on tree nodes.
                foreach (var name in new[] { "empty", "add-database", "add-row", "database", "databases", "delete-row", "table", "hourglass", "server", "view", "settings" })
                {
                    using var stream = typeof(ObjectBrowser).Assembly
                        .GetManifestResourceStream($"Pelvirel.Data.Architect.Resources.DarkIcons.{name}.svg");
                    // Each SVG is rasterised at the list's image size, taken from the light list,
                    // so both themes draw at the same size; the bitmap is disposed after being
                    // added.
                    using var bmp = Svg.SvgDocument.Open<Svg.SvgDocument>(stream)
                        .Draw(darkImages.ImageSize.Width, darkImages.ImageSize.Height);
                    darkImages.Images.Add(bmp);
                    // Reading Handle forces the native image list to be created now, while the
                    // images are being added.
                    _ = darkImages.Handle;
                }
            }

            // Assigning only when the list actually differs avoids resetting the tree's image list
            // on repeated calls with the same theme.
            var images = dark ? darkImages : Main.Instance.imageList1;
            if (treeViewObjectBrowser.ImageList != images)
                treeViewObjectBrowser.ImageList = images;
        }

        /// <summary>
        /// Registers itself as Instance before the designer code runs, so Main.Instance must
        /// already exist when a browser is constructed.
        /// </summary>
        public ObjectBrowser()
        {
            Instance = this;
            InitializeComponent();
            // Hides the dock close button so this panel cannot be closed from its tab.
            this.CloseButtonVisible = false;
            treeViewObjectBrowser.HandleCreated += TreeViewObjectBrowser_HandleCreated;
            // The light list is the default until ApplyTreeIcons(true) is called.
            this.treeViewObjectBrowser.ImageList = Main.Instance.imageList1;
            // Each context menu is themed individually because they are separate ToolStrips and do
            // not inherit the panel's theme.
            Main.Instance.Theme.ApplyTo((ToolStrip)this.menuDatabase);
            Main.Instance.Theme.ApplyTo((ToolStrip)this.menuTable);
            Main.Instance.Theme.ApplyTo((ToolStrip)this.menuTables);
            Main.Instance.Theme.ApplyTo((ToolStrip)this.menuView);
            Main.Instance.Theme.ApplyTo((ToolStrip)this.menuViews);
        }

        internal static void AddNewDatabase(Database database)
        {
            // Static entry point used without a browser reference; the call is silently dropped if
            // no browser has been created.
            Instance?._AddNewDatabase(database);
        }

        /// <summary>
        /// Inserts a database under its server node and creates that server node first if no server
        /// matches the connection info. The database is added to server.Databases before either
        /// branch, so a server whose databases are not yet loaded can build its children from that
        /// list in LoadContent(false). Already-loaded servers get just the one new node. Finally
        /// the database's node is selected.
        /// </summary>
        private void _AddNewDatabase(Database database)
        {
            // Redraw is suspended so adding server and database nodes does not repaint the tree in
            // between.
            treeViewObjectBrowser.BeginUpdate();

            var server = ServerRepo.Find(database.Connection.DbConnInfo);
            if (server == null)
            {
                server = ServerRepo.New(database.Connection);
                server.Node = NewServerNode(server);
                nodeServers.Nodes.Add(server.Node);
            }

            server.Databases.Add(database);
            database.Server = server;
            if (server.DatabasesLoaded)
            {
                database.Node = Model.Server.CreateDatabaseNode(database, true);
                server.Node.Nodes.Add(database.Node);
            }
            else
            {
                server.LoadContent(false);
                server.Node.Expand();
            }

            treeViewObjectBrowser.EndUpdate();
            // Selection is set after EndUpdate; in the LoadContent branch it uses whatever node
            // LoadContent left on database.Node.
            treeViewObjectBrowser.SelectedNode = database.Node;
        }

        /// <summary>
        /// Window theming needs a native handle, so it is applied here rather than in the
        /// constructor; it also turns on DisableAfterSelectRedraw, which the designer code sets to
        /// false.
        /// </summary>
        private void TreeViewObjectBrowser_HandleCreated(object sender, EventArgs e)
        {
            this.treeViewObjectBrowser.SetWindowTheme();
            this.treeViewObjectBrowser.DisableAfterSelectRedraw = true;
        }

        /// <summary>
        /// async void because it overrides an event-style method; the tree fill continues after
        /// OnLoad returns.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            await LoadTreeViewObjectBrowser();
        }

        /// <summary>
        /// Rebuilds the tree from scratch: the root node, then one node per server returned by the
        /// repo. BeginUpdate spans the await, so the tree stays frozen while servers are fetched.
        /// After the await the code resumes on the UI thread, where nodes can be touched. Main is
        /// notified only after all server nodes exist.
        /// </summary>
        private async Task LoadTreeViewObjectBrowser()
        {
            // show initial nodes in object browser tree
            treeViewObjectBrowser.BeginUpdate();

            treeViewObjectBrowser.Nodes.Clear();
            treeViewObjectBrowser.Nodes.Add(this.nodeServers = new TreeNode()
            {
                Text = "Servers",
                ImageIndex = 8,
                StateImageIndex = 8,
                SelectedImageIndex = 8
            });

            // now load the servers
            Servers servers = null;
            // The repo call runs on the thread pool so the window stays responsive; servers is
            // assigned inside the closure and read after the await.
            await System.Threading.Tasks.Task.Run(() =>
            {
                servers = Pelvirel.Data.Architect.Repo.ServerRepo.GetServers();
            });

            foreach (var server in servers)
            {
                server.Node = NewServerNode(server);
                // A placeholder child with image 7 gives each server an expand glyph before its
                // databases are known.
                server.Node.Nodes.Add("Loading", "Loading databases...", 7);
                nodeServers.Nodes.Add(server.Node);
                // Expanding raises AfterExpand, which calls LoadContent(true) on the server and
                // starts loading its databases.
                server.Node.Expand();
            }
            nodeServers.Expand();

            treeViewObjectBrowser.EndUpdate();

            Pelvirel.Data.Architect.Model.Main.Instance.OnObjectBrowserLoaded(this);
        }

        /// <summary>
        /// Builds an unattached server node with image index 4 for all three image slots and the
        /// server as its Tag.
        /// </summary>
        private TreeNode NewServerNode(Pelvirel.Data.Architect.Model.Server s)
        {
            return new TreeNode()
            {
                Text = s.Name,
                Tag = s,
                ImageIndex = 4,
                StateImageIndex = 4,
                SelectedImageIndex = 4
            };
        }

        /// <summary>
        /// Lazy loading point for every node whose Tag is a TreeObject; nodes without such a Tag,
        /// like the root, are ignored.
        /// </summary>
        private void treeViewObjectBrowser_AfterExpand(object sender, TreeViewEventArgs e)
        {
            (e.Node.Tag as TreeObject)?.LoadContent(true);
        }

        private void treeViewObjectBrowser_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
        }

        /// <summary>
        /// Acts on SelectedNode rather than e.Node; tables open synchronously and views are
        /// awaited.
        /// </summary>
        private async void treeViewObjectBrowser_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var node = this.treeViewObjectBrowser.SelectedNode;
            if (node.Tag is Table)
                OpenTable(node.Tag as Table);
            else if (node.Tag is View)
                await OpenView(node.Tag as View);
        }

        private async Task OpenView(View view)
        {
            await Main.Instance.OpenView(view);
        }

        private void OpenTable(Table table)
        {
            Main.Instance.OpenTable(table);
        }

        private void OpenTableProperties(Table table)
        {
            Main.Instance.OpenTableProperties(table);
        }

        private void OpenViewProperties(View view)
        {
            Main.Instance.OpenViewProperties(view);
        }

        /// <summary>
        /// Two table names have their own backup viewers in Main; every other table goes through
        /// the generic table backup.
        /// </summary>
        private async Task OpenTableBackup(Table table)
        {
            if (table.TableName == "ini.fsini")
                await Main.Instance.OpenIniBackup();
            else if (table.TableName == "fssystem.dbf")
                await Main.Instance.OpenFSSystemBackup();
            else
                await Main.Instance.OpenTableBackup(table);
        }

        private void OpenDatabaseStatistics(Database database)
        {
            Main.Instance.OpenDatabaseStatistics(database);
        }

        private async void treeViewObjectBrowser_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && treeViewObjectBrowser.SelectedNode != null)
            {
                // handling these events in KeyDown does not work. 
                // Apparently the event might be forwarded to main menu strip & duplicate tree key events
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (treeViewObjectBrowser.SelectedNode.Tag is Table)
                    OpenTable(treeViewObjectBrowser.SelectedNode.Tag as Table);
                else if (treeViewObjectBrowser.SelectedNode.Tag is View)
                    await OpenView(treeViewObjectBrowser.SelectedNode.Tag as View);
            }
        }

        /// <summary>
        /// Marks Return as handled already on key-down so the key press goes no further; the open
        /// action happens only once, in KeyUp.
        /// </summary>
        private void treeViewObjectBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Walks up from the selected node to the first ancestor whose Tag is a Database, so a
        /// table node resolves through its folder node to the database. Returns null when no
        /// ancestor holds one, and expects a node to be selected.
        /// </summary>
        internal Database GetCurrentDatabase()
        {
            var node = this.treeViewObjectBrowser.SelectedNode;
            var database = node.Tag as Database;
            while (database == null && node.Parent != null)
                database = (node = node.Parent).Tag as Database;
            return database;
        }

        /// <summary>
        /// Selecting a database shows its connection in the shared ObjectInfo panel; selecting
        /// anything else clears the tree's context menu.
        /// </summary>
        private void treeViewObjectBrowser_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
                return;

            if (e.Node.Tag is Database db)
            {
                ObjectInfo.ShowShared((objectInfo) => new Connection(objectInfo, db.Connection), true);
            }
            else
            {
                this.treeViewObjectBrowser.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Removes only the saved connection and its tree node; no data on the server is touched.
        /// The settings are saved straight away. When the last database of a server goes, the
        /// server node is removed, its Node reference cleared and the server dropped from
        /// ServerRepo.
        /// </summary>
        private void deleteDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode.Tag as Database;
            if (database == null)
                MessageBox.Show("No database connection selected to delete.");

            else if (MessageBox.Show(this, $"Remove connection '{database.Name}' from your object browser?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Settings.Default.Connections.Remove(database.Connection);
                Settings.Default.Save();

                database.Server.Databases.Remove(database);
                database.Node.Remove();
                if (database.Server.Databases.Count == 0)
                {
                    database.Server.Node.Remove();
                    database.Server.Node = null;
                    ServerRepo.Remove(database.Server);
                }
            }
        }

        private void btnConnectionProperties_Click(object sender, EventArgs e)
        {
            var db = this.treeViewObjectBrowser.SelectedNode.Tag as Database;
            if (db != null)
            {
                ObjectInfo.ShowShared((objectInfo) => new Connection(objectInfo, db.Connection), false);
            }
        }

        /// <summary>
        /// Disconnects a database: closes its open documents, ends the login session, closes the
        /// repo connection and resets the model. The status bar is then refreshed to show the
        /// now-empty user.
        /// </summary>
        private void btnDisconnectConnection_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode.Tag as Database;
            if (database != null)
            {
                // close all open forms of this database
                var closeForms = new List<IDockContent>();
                // Matching forms are collected first and closed afterwards, because closing while
                // enumerating dockPanel.Contents would change that collection during iteration.
                foreach (var form in Main.Instance.dockPanel.Contents)
                {
                    if (((form as IDatabaseView)?.Database) == database)
                        closeForms.Add(form);
                }
                closeForms.ForEach((c) => (c as DockContent)?.Close());

                if (database.Connection != null)
                    database.Connection.ResetLoginSession();
                database.GetRepo().CloseConnection();
                database.Reset();

                UpdateCurrentUser(database);
            }
        }

        /// <summary>
        /// Status panel 3 shows the logged-in user in brackets, or "--" when there is no connection
        /// or session.
        /// </summary>
        private void UpdateCurrentUser(Database database)
        {
            Main.Instance.SetStatusText($"[{database.Connection?.LoginSession?.Username ?? "--"}]", 3);
        }

        /// <summary>
        /// Disconnect is enabled only for a connection that is active; when no database is selected
        /// its enabled state is left as it was. Statistics are enabled only for Postgres databases.
        /// </summary>
        private void menuDatabase_Opening(object sender, CancelEventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode?.Tag as Database;
            if (database != null)
                this.btnDisconnectConnection.Enabled = database.HasActiveConnection();

            this.showStatisticsToolStripMenuItem.Enabled = database?.IsPostgres() ?? false;
        }

        private void openTableMenu_Click(object sender, EventArgs e)
        {
            OpenTable(this.treeViewObjectBrowser.SelectedNode?.Tag as Table);
        }

        private async void openBackupMenu_Click(object sender, EventArgs e)
        {
            await OpenTableBackup(this.treeViewObjectBrowser.SelectedNode?.Tag as Table);
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenTableProperties(this.treeViewObjectBrowser.SelectedNode?.Tag as Table);
        }

        private void newTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tables menu belongs to a folder node, so the database is the Tag of that node's
            // parent.
            var database = this.treeViewObjectBrowser.SelectedNode?.Parent?.Tag as Database;
            NewTable(database);
        }

        /// <summary>
        /// Creates an unsaved table in schema "public" flagged as new and opens it in the
        /// properties editor; nothing is written to the database here.
        /// </summary>
        private void NewTable(Database db)
        {
            OpenTableProperties(
                new Table(db, new Pelvirel.Data.Meta.Table())
                {
                    Schema = "public",
                    TableName = "NEW TABLE",
                    Name = "New Table",
                    IsNewTable = true,
                });
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (this.treeViewObjectBrowser.SelectedNode?.Tag as Table)?.Delete();
        }

        private async void openViewMenuItem_Click(object sender, EventArgs e)
        {
            await OpenView(this.treeViewObjectBrowser.SelectedNode?.Tag as View);
        }

        private void propertiesViewMenuItem_Click(object sender, EventArgs e)
        {
            OpenViewProperties(this.treeViewObjectBrowser.SelectedNode?.Tag as View);
        }

        private void createNewViewMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode?.Parent?.Tag as Database;
            NewView(database);
        }

        /// <summary>
        /// Same pattern as NewTable: an unsaved view flagged as new, opened in its properties
        /// editor.
        /// </summary>
        private void NewView(Database db)
        {
            OpenViewProperties(
                new View(db)
                {
                    ViewName = "NEW VIEW",
                    Name = "New View",
                    IsNewView = true,
                });
        }

        private void deleteViewMenuItem_Click(object sender, EventArgs e)
        {
            (this.treeViewObjectBrowser.SelectedNode?.Tag as View)?.Delete();
        }

        private void importTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode?.Parent?.Tag as Database;
            Main.Instance.OpenImportTable(database);
        }

        /// <summary>
        /// Deletes the database itself, not just the connection: two confirmations, then a login
        /// prompt whose credentials are passed to DeleteDictionary. Only when that call reports
        /// success is the connection removed from settings and the tree, with the same server
        /// cleanup as removing a connection.
        /// </summary>
        private void deleteDatabaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode?.Tag as Database;

            if (database != null && MessageBox.Show($"Do you wish to delete the database '{database.Name}' on '{database.Server.HostName}' and release all files associated with it?", "Confirm delete database", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (MessageBox.Show($"Database '{database.Name}' on '{database.Server.HostName}' will be deleted and this cannot be undone without a backup. Continue deleting database?", "Confirm delete database", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    var login = Login.RequestLogin();
                    if (login.IsSet())
                    {
                        if (database.GetRepo().DeleteDictionary(login))
                        {
                            Settings.Default.Connections.Remove(database.Connection);
                            Settings.Default.Save();

                            database.Server.Databases.Remove(database);
                            database.Node.Remove();
                            if (database.Server.Databases.Count == 0)
                            {
                                database.Server.Node.Remove();
                                database.Server.Node = null;
                                ServerRepo.Remove(database.Server);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers existing free-table files with the database's dictionary; Postgres databases
        /// are rejected before the tree is frozen. Each chosen file is added under its upper-cased
        /// base name, so "C:\data\orders.adt" becomes ORDERS. A Table model with no metadata is
        /// then added to the database and activated.
        /// </summary>
        private void addExistingTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode?.Parent.Tag as Database;
            if (database != null)
            {
                if (database.IsPostgres())
                {
                    MessageBox.Show("Use 'Import Table' for postgres.");
                    return;
                }

                // BeginUpdate comes after the Postgres early return, so every path that freezes
                // the tree reaches EndUpdate below.
                treeViewObjectBrowser.BeginUpdate();

                var openFileDialog1 = new OpenFileDialog();
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.Filter = "Free table (*.adt)|*.adt";
                openFileDialog1.Multiselect = true;
                openFileDialog1.Title = "Select free tables to add...";
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.InitialDirectory = database.GetRepo().GetDataPathDir();
                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // The connection is opened, and its dictionary cast, once for all selected
                    // files.
                    var dic = database.GetRepo().GetConnection(true).GetDictionary() as Pelvirel.AdsDictionary;
                    foreach (string fileName in openFileDialog1.FileNames)
                    {
                        var tableName = Path.GetFileNameWithoutExtension(fileName).ToUpper();
                        dic.AddTable(tableName, fileName);

                        var table = new Table(database, null);
                        table.Schema = "public";
                        table.TableName = table.Name = tableName;
                        table.Database.AddNewTable(table);
                        table.Activate();
                    }
                }
                treeViewObjectBrowser.EndUpdate();
            }
        }

        /// <summary>
        /// Get selected database in the object browser.
        /// </summary>
        /// <returns></returns>
        internal Database GetSelectedDatabase()
        {
            return GetCurrentDatabase();
        }

        /// <summary>
        /// Opens the folder that holds the database. DataPath may name a file or a folder; a path
        /// with an extension is treated as a file and reduced to its folder. Path.GetDirectoryName
        /// applied to a path ending in a separator returns that same folder, so the second line
        /// yields the folder with one trailing backslash. A message box is shown when the folder is
        /// missing.
        /// </summary>
        private void openDataPathInFileExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode.Tag as Database;
            if (database == null)
                return;

            var dataPath = Path.HasExtension(database.Connection.DataPath) ? Path.GetDirectoryName(database.Connection.DataPath) : database.Connection.DataPath;
            dataPath = Path.GetDirectoryName(FPath.GetPathWithoutPort(dataPath).AddBackSlash()).AddBackSlash();
            if (Directory.Exists(dataPath))
                Pelvirel.Diagnostics.Process.Start(dataPath);
            else
                MessageBox.Show(base.Owner, $"Directory '{dataPath}' does not exist.", "Unable to open directory", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The first ExportToAdt flag is true only for export to an existing table and the second
        /// only for DBF export; this handler passes neither.
        /// </summary>
        private void exportToNewTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var node = this.treeViewObjectBrowser.SelectedNode;
            if (node.Tag is Table)
            {
                var tableView = CreateTableView(node);
                tableView.ExportToAdt(false, false);
            }
        }

        private void exportToExistingTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var node = this.treeViewObjectBrowser.SelectedNode;
            if (node.Tag is Table)
            {
                var tableView = CreateTableView(node);
                tableView.ExportToAdt(true, false);
            }
        }

        /// <summary>
        /// Builds a TableView for a table node by opening the table through a live repo connection
        /// and pairing it with a new TableDataForm. Returns null for any node whose Tag is not a
        /// Table.
        /// </summary>
        private static TableView CreateTableView(TreeNode node)
        {
            if (node.Tag is not Table table)
                return null;

            var meta = table.Database.GetRepo().GetConnection(true).OpenTable(table.TableName ?? table.Name); // could be table or view
            var tableForm = new TableDataForm();
            return new TableView(table, meta, tableForm);
        }

        private void exportToNewCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other export handlers, this one does not check the Tag first; a non-table
            // selection simply yields a null view and nothing happens.
            var tableView = CreateTableView(this.treeViewObjectBrowser.SelectedNode);
            tableView?.ExportToCsv(false);
        }

        /// <summary>
        /// Backup is offered only for Postgres; the dialog builds a command line that runs under
        /// cmd /K, which keeps the console window open afterwards. Every other case, including no
        /// database selected, shows the not-implemented message.
        /// </summary>
        private void backupDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode.Tag as Database;
            if (database != null && database.IsPostgres())
            {
                var form = Backup.Create(database);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    System.Diagnostics.Process.Start("cmd", "/K " + form.GetCLI());
                }
            }
            else
            {
                MessageBox.Show("Sorry, not implemented for ADS database.");
            }
        }

        /// <summary>
        /// Mirrors the backup handler, with the Restore dialog supplying the command line.
        /// </summary>
        private void restoreDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode.Tag as Database;
            if (database != null && database.IsPostgres())
            {
                var restore = Restore.Create(database);
                if (restore.ShowDialog(this) == DialogResult.OK)
                {
                    System.Diagnostics.Process.Start("cmd", "/K " + restore.GetCLI());
                }
            }
            else
            {
                MessageBox.Show("Sorry, not implemented for ADS database.");
            }
        }

        private async void reindexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var node = this.treeViewObjectBrowser.SelectedNode;
            if (node.Tag is Table)
            {
                var tableView = CreateTableView(node);
                await tableView.Reindex();
            }
        }

        /// <summary>
        /// Passes the DBF flag (second argument) with the existing-table flag off.
        /// </summary>
        private void ExportToDbf_Click(object sender, EventArgs e)
        {
            var node = this.treeViewObjectBrowser.SelectedNode;
            if (node.Tag is Table)
            {
                var tableView = CreateTableView(node);
                tableView.ExportToAdt(false, true);
            }
        }

        /// <summary>
        /// A table node sits two levels below its database, so the database is read from the
        /// grandparent. For Postgres, the two system table names lose Properties and Reindex. Every
        /// other case re-enables both items along with Open Backup, undoing any earlier disabling,
        /// since the menu is shared across nodes.
        /// </summary>
        private void MenuTable_Opening(object sender, CancelEventArgs e)
        {
            var srv = (this.treeViewObjectBrowser.SelectedNode?.Parent.Parent.Tag as Database)?.IsPostgres() ?? false;
            if (srv)
            {
                var table = (this.treeViewObjectBrowser.SelectedNode?.Tag as Table).TableName;

                string[] exclude = { "fssystem.dbf", "ini.fsini" };
                if (exclude.Contains(table))
                {
                    this.propertiesToolStripMenuItem.Enabled = false;
                    this.reindexToolStripMenuItem.Enabled = false;
                    return;
                }
            }

            this.propertiesToolStripMenuItem.Enabled = true;
            this.reindexToolStripMenuItem.Enabled = true;
            this.openBackupMenu.Enabled = true;
        }

        private void ShowStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode?.Tag as Database;
            OpenDatabaseStatistics(database);
        }

        /// <summary>
        /// Only clears the login session; unlike Disconnect it leaves open documents and the repo
        /// connection alone.
        /// </summary>
        private void resetLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var database = this.treeViewObjectBrowser.SelectedNode.Tag as Database;
            if (database != null)
            {
                database.Connection?.ResetLoginSession();
            }
        }

        /// <summary>
        /// Returns a fresh TableView for the selected table node, or null for any other node.
        /// </summary>
        private TableView GetTableView()
        {
            var node = this.treeViewObjectBrowser.SelectedNode;
            if (node.Tag is Table)
            {
                return CreateTableView(node);
            }

            return null;
        }

        private void packToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var tableView = GetTableView();
            tableView?.Pack();
        }

        /// <summary>
        /// Disposing components also disposes the context menus and the dark image list created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: five context menus, the tree filling the panel, and all event
        /// wiring. None of the menus is assigned to the tree here; AfterSelect only ever clears the
        /// tree's ContextMenuStrip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuDatabase = new ContextMenuStrip(this.components);
            this.btnDisconnectConnection = new ToolStripMenuItem();
            this.resetLoginToolStripMenuItem = new ToolStripMenuItem();
            this.deleteDatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.btnConnectionProperties = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.openDataPathInFileExplorerToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.showStatisticsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.backupDatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.restoreDatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.deleteDatabaseToolStripMenuItem1 = new ToolStripMenuItem();
            this.treeViewObjectBrowser = new FSTreeView();
            this.menuTable = new ContextMenuStrip(this.components);
            this.openTableMenu = new ToolStripMenuItem();
            this.openBackupMenu = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.packToolStripMenuItem = new ToolStripMenuItem();
            this.reindexToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.exportMenuItem = new ToolStripMenuItem();
            this.exportToExistingTableToolStripMenuItem = new ToolStripMenuItem();
            this.exportToNewTableToolStripMenuItem = new ToolStripMenuItem();
            this.exportToDbf = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.exportToNewCsvToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.propertiesToolStripMenuItem = new ToolStripMenuItem();
            this.menuTables = new ContextMenuStrip(this.components);
            this.newTableToolStripMenuItem = new ToolStripMenuItem();
            this.importTableToolStripMenuItem = new ToolStripMenuItem();
            this.addExistingTableToolStripMenuItem = new ToolStripMenuItem();
            this.menuView = new ContextMenuStrip(this.components);
            this.openViewMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.deleteViewMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.propertiesViewMenuItem = new ToolStripMenuItem();
            this.menuViews = new ContextMenuStrip(this.components);
            this.createNewViewMenuItem = new ToolStripMenuItem();
            this.menuDatabase.SuspendLayout();
            this.menuTable.SuspendLayout();
            this.menuTables.SuspendLayout();
            this.menuView.SuspendLayout();
            this.menuViews.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuDatabase
            // 
            this.menuDatabase.Items.AddRange(new ToolStripItem[] {
                this.btnDisconnectConnection,
                this.resetLoginToolStripMenuItem,
                this.deleteDatabaseToolStripMenuItem,
                this.btnConnectionProperties,
                this.toolStripSeparator2,
                this.openDataPathInFileExplorerToolStripMenuItem,
                this.toolStripSeparator1,
                this.showStatisticsToolStripMenuItem,
                this.toolStripSeparator10,
                this.backupDatabaseToolStripMenuItem,
                this.restoreDatabaseToolStripMenuItem,
                this.toolStripSeparator8,
                this.deleteDatabaseToolStripMenuItem1});
            this.menuDatabase.Name = "menuDatabase";
            this.menuDatabase.Size = new System.Drawing.Size(246, 226);
            this.menuDatabase.Opening += new CancelEventHandler(this.menuDatabase_Opening);
            // 
            // btnDisconnectConnection
            // 
            this.btnDisconnectConnection.Name = "btnDisconnectConnection";
            this.btnDisconnectConnection.Size = new System.Drawing.Size(245, 22);
            this.btnDisconnectConnection.Text = "Disconnect";
            this.btnDisconnectConnection.Click += new EventHandler(this.btnDisconnectConnection_Click);
            // 
            // resetLoginToolStripMenuItem
            // 
            this.resetLoginToolStripMenuItem.Name = "resetLoginToolStripMenuItem";
            this.resetLoginToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.resetLoginToolStripMenuItem.Text = "Reset session login";
            this.resetLoginToolStripMenuItem.Click += new EventHandler(this.resetLoginToolStripMenuItem_Click);
            // 
            // deleteDatabaseToolStripMenuItem
            // 
            this.deleteDatabaseToolStripMenuItem.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Cancel_24;
            this.deleteDatabaseToolStripMenuItem.Name = "deleteDatabaseToolStripMenuItem";
            this.deleteDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.deleteDatabaseToolStripMenuItem.Text = "Remove connection…";
            this.deleteDatabaseToolStripMenuItem.Click += new EventHandler(this.deleteDatabaseToolStripMenuItem_Click);
            // 
            // btnConnectionProperties
            // 
            this.btnConnectionProperties.Name = "btnConnectionProperties";
            this.btnConnectionProperties.Size = new System.Drawing.Size(245, 22);
            this.btnConnectionProperties.Text = "Connection properties…";
            this.btnConnectionProperties.Click += new EventHandler(this.btnConnectionProperties_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(242, 6);
            // 
            // openDataPathInFileExplorerToolStripMenuItem
            // 
            this.openDataPathInFileExplorerToolStripMenuItem.Name = "openDataPathInFileExplorerToolStripMenuItem";
            this.openDataPathInFileExplorerToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.openDataPathInFileExplorerToolStripMenuItem.Text = "Open data path in File Explorer…";
            this.openDataPathInFileExplorerToolStripMenuItem.Click += new EventHandler(this.openDataPathInFileExplorerToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
            // 
            // showStatisticsToolStripMenuItem
            // 
            this.showStatisticsToolStripMenuItem.Name = "showStatisticsToolStripMenuItem";
            this.showStatisticsToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.showStatisticsToolStripMenuItem.Text = "Show Statistics…";
            this.showStatisticsToolStripMenuItem.Click += new EventHandler(this.ShowStatisticsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(242, 6);
            // 
            // backupDatabaseToolStripMenuItem
            // 
            this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
            this.backupDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.backupDatabaseToolStripMenuItem.Text = "Backup Database…";
            this.backupDatabaseToolStripMenuItem.Click += new EventHandler(this.backupDatabaseToolStripMenuItem_Click);
            // 
            // restoreDatabaseToolStripMenuItem
            // 
            this.restoreDatabaseToolStripMenuItem.Name = "restoreDatabaseToolStripMenuItem";
            this.restoreDatabaseToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.restoreDatabaseToolStripMenuItem.Text = "Restore Database…";
            this.restoreDatabaseToolStripMenuItem.Click += new EventHandler(this.restoreDatabaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(242, 6);
            // 
            // deleteDatabaseToolStripMenuItem1
            // 
            this.deleteDatabaseToolStripMenuItem1.Name = "deleteDatabaseToolStripMenuItem1";
            this.deleteDatabaseToolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.deleteDatabaseToolStripMenuItem1.Text = "Delete database";
            this.deleteDatabaseToolStripMenuItem1.Click += new EventHandler(this.deleteDatabaseToolStripMenuItem1_Click);
            // 
            // treeViewObjectBrowser
            // 
            this.treeViewObjectBrowser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeViewObjectBrowser.BorderStyle = BorderStyle.None;
            this.treeViewObjectBrowser.DisableAfterSelectRedraw = false;
            this.treeViewObjectBrowser.Dock = DockStyle.Fill;
            this.treeViewObjectBrowser.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewObjectBrowser.FullRowSelect = true;
            this.treeViewObjectBrowser.Indent = 19;
            this.treeViewObjectBrowser.ItemHeight = 20;
            this.treeViewObjectBrowser.Location = new System.Drawing.Point(0, 0);
            this.treeViewObjectBrowser.Name = "treeViewObjectBrowser";
            this.treeViewObjectBrowser.Size = new System.Drawing.Size(292, 743);
            this.treeViewObjectBrowser.TabIndex = 3;
            this.treeViewObjectBrowser.BeforeExpand += new TreeViewCancelEventHandler(this.treeViewObjectBrowser_BeforeExpand);
            this.treeViewObjectBrowser.AfterExpand += new TreeViewEventHandler(this.treeViewObjectBrowser_AfterExpand);
            this.treeViewObjectBrowser.AfterSelect += new TreeViewEventHandler(this.treeViewObjectBrowser_AfterSelect);
            this.treeViewObjectBrowser.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeViewObjectBrowser_NodeMouseDoubleClick);
            this.treeViewObjectBrowser.KeyDown += new KeyEventHandler(this.treeViewObjectBrowser_KeyDown);
            this.treeViewObjectBrowser.KeyUp += new KeyEventHandler(this.treeViewObjectBrowser_KeyUp);
            // 
            // menuTable
            // 
            this.menuTable.Items.AddRange(new ToolStripItem[] {
                this.openTableMenu,
                this.openBackupMenu,
                this.toolStripSeparator3,
                this.packToolStripMenuItem,
                this.reindexToolStripMenuItem,
                this.deleteToolStripMenuItem,
                this.toolStripSeparator4,
                this.exportMenuItem,
                this.toolStripSeparator7,
                this.propertiesToolStripMenuItem});
            this.menuTable.Name = "menuDatabase";
            this.menuTable.Size = new System.Drawing.Size(155, 176);
            this.menuTable.Opening += new CancelEventHandler(this.MenuTable_Opening);
            // 
            // openTableMenu
            // 
            this.openTableMenu.Name = "openTableMenu";
            this.openTableMenu.Size = new System.Drawing.Size(154, 22);
            this.openTableMenu.Text = "&Open…";
            this.openTableMenu.Click += new EventHandler(this.openTableMenu_Click);
            // 
            // openBackupMenu
            // 
            this.openBackupMenu.Name = "openBackupMenu";
            this.openBackupMenu.Size = new System.Drawing.Size(154, 22);
            this.openBackupMenu.Text = "Open Backup…";
            this.openBackupMenu.Click += new EventHandler(this.openBackupMenu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // packToolStripMenuItem
            // 
            this.packToolStripMenuItem.Name = "packToolStripMenuItem";
            this.packToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.packToolStripMenuItem.Text = "Pack…";
            this.packToolStripMenuItem.Click += new EventHandler(this.packToolStripMenuItem_Click);
            // 
            // reindexToolStripMenuItem
            // 
            this.reindexToolStripMenuItem.Name = "reindexToolStripMenuItem";
            this.reindexToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.reindexToolStripMenuItem.Text = "Reindex…";
            this.reindexToolStripMenuItem.Click += new EventHandler(this.reindexToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.exportToExistingTableToolStripMenuItem,
                this.exportToNewTableToolStripMenuItem,
                this.exportToDbf,
                this.toolStripSeparator9,
                this.exportToNewCsvToolStripMenuItem});
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exportMenuItem.Text = "Export";
            // 
            // exportToExistingTableToolStripMenuItem
            // 
            this.exportToExistingTableToolStripMenuItem.Name = "exportToExistingTableToolStripMenuItem";
            this.exportToExistingTableToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exportToExistingTableToolStripMenuItem.Text = "Export To Existing Free Table…";
            this.exportToExistingTableToolStripMenuItem.Click += new EventHandler(this.exportToExistingTableToolStripMenuItem_Click);
            // 
            // exportToNewTableToolStripMenuItem
            // 
            this.exportToNewTableToolStripMenuItem.Name = "exportToNewTableToolStripMenuItem";
            this.exportToNewTableToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exportToNewTableToolStripMenuItem.Text = "Export To New Free Table…";
            this.exportToNewTableToolStripMenuItem.Click += new EventHandler(this.exportToNewTableToolStripMenuItem_Click);
            // 
            // exportToDbf
            // 
            this.exportToDbf.Name = "exportToDbf";
            this.exportToDbf.Size = new System.Drawing.Size(231, 22);
            this.exportToDbf.Text = "Export to DBF…";
            this.exportToDbf.Click += new EventHandler(this.ExportToDbf_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(228, 6);
            // 
            // exportToNewCsvToolStripMenuItem
            // 
            this.exportToNewCsvToolStripMenuItem.Name = "exportToNewCsvToolStripMenuItem";
            this.exportToNewCsvToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exportToNewCsvToolStripMenuItem.Text = "Export To CSV…";
            this.exportToNewCsvToolStripMenuItem.Click += new EventHandler(this.exportToNewCsvToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(151, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.propertiesToolStripMenuItem.Text = "&Properties…";
            this.propertiesToolStripMenuItem.Click += new EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // menuTables
            // 
            this.menuTables.Items.AddRange(new ToolStripItem[] {
                this.newTableToolStripMenuItem,
                this.importTableToolStripMenuItem,
                this.addExistingTableToolStripMenuItem});
            this.menuTables.Name = "menuDatabase";
            this.menuTables.Size = new System.Drawing.Size(180, 70);
            // 
            // newTableToolStripMenuItem
            // 
            this.newTableToolStripMenuItem.Name = "newTableToolStripMenuItem";
            this.newTableToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.newTableToolStripMenuItem.Text = "&Create New Table…";
            this.newTableToolStripMenuItem.Click += new EventHandler(this.newTableToolStripMenuItem_Click);
            // 
            // importTableToolStripMenuItem
            // 
            this.importTableToolStripMenuItem.Name = "importTableToolStripMenuItem";
            this.importTableToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.importTableToolStripMenuItem.Text = "Import Table…";
            this.importTableToolStripMenuItem.Click += new EventHandler(this.importTableToolStripMenuItem_Click);
            // 
            // addExistingTableToolStripMenuItem
            // 
            this.addExistingTableToolStripMenuItem.Name = "addExistingTableToolStripMenuItem";
            this.addExistingTableToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.addExistingTableToolStripMenuItem.Text = "Add Existing Table…";
            this.addExistingTableToolStripMenuItem.Click += new EventHandler(this.addExistingTableToolStripMenuItem_Click);
            // 
            // menuView
            // 
            this.menuView.Items.AddRange(new ToolStripItem[] {
                this.openViewMenuItem,
                this.toolStripSeparator5,
                this.deleteViewMenuItem,
                this.toolStripSeparator6,
                this.propertiesViewMenuItem});
            this.menuView.Name = "menuDatabase";
            this.menuView.Size = new System.Drawing.Size(137, 82);
            // 
            // openViewMenuItem
            // 
            this.openViewMenuItem.Name = "openViewMenuItem";
            this.openViewMenuItem.Size = new System.Drawing.Size(136, 22);
            this.openViewMenuItem.Text = "&Open…";
            this.openViewMenuItem.Click += new EventHandler(this.openViewMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(133, 6);
            // 
            // deleteViewMenuItem
            // 
            this.deleteViewMenuItem.Name = "deleteViewMenuItem";
            this.deleteViewMenuItem.Size = new System.Drawing.Size(136, 22);
            this.deleteViewMenuItem.Text = "&Delete";
            this.deleteViewMenuItem.Click += new EventHandler(this.deleteViewMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(133, 6);
            // 
            // propertiesViewMenuItem
            // 
            this.propertiesViewMenuItem.Name = "propertiesViewMenuItem";
            this.propertiesViewMenuItem.Size = new System.Drawing.Size(136, 22);
            this.propertiesViewMenuItem.Text = "&Properties…";
            this.propertiesViewMenuItem.Click += new EventHandler(this.propertiesViewMenuItem_Click);
            // 
            // menuViews
            // 
            this.menuViews.Items.AddRange(new ToolStripItem[] {
                this.createNewViewMenuItem});
            this.menuViews.Name = "menuDatabase";
            this.menuViews.Size = new System.Drawing.Size(173, 26);
            // 
            // createNewViewMenuItem
            // 
            this.createNewViewMenuItem.Name = "createNewViewMenuItem";
            this.createNewViewMenuItem.Size = new System.Drawing.Size(172, 22);
            this.createNewViewMenuItem.Text = "&Create New View…";
            this.createNewViewMenuItem.Click += new EventHandler(this.createNewViewMenuItem_Click);
            // 
            // ObjectBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 743);
            this.Controls.Add(this.treeViewObjectBrowser);
            this.Name = "ObjectBrowser";
            this.Text = "Object browser";
            this.menuDatabase.ResumeLayout(false);
            this.menuTable.ResumeLayout(false);
            this.menuTables.ResumeLayout(false);
            this.menuView.ResumeLayout(false);
            this.menuViews.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
