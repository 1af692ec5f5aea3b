namespace Pelvirel.Data.Architect.Windows.Forms
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusText0;
        private ToolStripStatusLabel statusText1;
        private ToolStripStatusLabel statusText2;
        private ToolStripStatusLabel statusText3;
        internal WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;

        /// <summary>
        /// The object browser's node images; ObjectBrowser.ObjectImageCode names the positions.
        /// </summary>
        internal ImageList imageList1;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuNewConnection;
        private ToolStripMenuItem menuNewDatabase;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuOpenQuery;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuSettings;
        private ToolStripSeparator menuSeparator3;
        private ToolStripMenuItem menuExit;
        private ToolStripMenuItem menuView;
        private ToolStripMenuItem menuObjectBrowser;
        private ToolStripSeparator menuSeparator4;
        private ToolStripMenuItem menuTheme;
        private ToolStripMenuItem menuConnection;
        private ToolStripMenuItem menuConnectionProperties;
        private ToolStripMenuItem menuDisconnect;
        private ToolStripMenuItem menuResetLogin;
        private ToolStripMenuItem menuOpenDataPath;
        private ToolStripSeparator menuSeparator5;
        private ToolStripMenuItem menuRemoveConnection;
        private ToolStripMenuItem menuDatabase;
        private ToolStripMenuItem menuSqlEditor;
        private ToolStripMenuItem menuQueryAllDatabases;
        private ToolStripSeparator menuSeparator6;
        private ToolStripMenuItem menuImportTable;
        private ToolStripMenuItem menuExport;
        private ToolStripSeparator menuSeparator7;
        private ToolStripMenuItem menuBackup;
        private ToolStripMenuItem menuRestore;
        private ToolStripMenuItem menuStatistics;
        private ToolStripSeparator menuSeparator8;
        private ToolStripMenuItem menuMigrationImport;
        private ToolStripMenuItem menuImportDebugDatabase;
        private ToolStripSeparator menuSeparator9;
        private ToolStripMenuItem menuDeleteDatabase;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuCheckForUpdates;
        private ToolStripMenuItem menuAbout;
        private ToolStripMenuItem menuThemeSystem;
        private ToolStripMenuItem menuThemeLight;
        private ToolStripMenuItem menuThemeDark;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new MenuStrip();
            this.statusStrip = new StatusStrip();
            this.statusText0 = new ToolStripStatusLabel();
            this.statusText1 = new ToolStripStatusLabel();
            this.statusText2 = new ToolStripStatusLabel();
            this.statusText3 = new ToolStripStatusLabel();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.imageList1 = new ImageList(this.components);
            this.menuFile = new ToolStripMenuItem();
            this.menuNewConnection = new ToolStripMenuItem();
            this.menuNewDatabase = new ToolStripMenuItem();
            this.menuSeparator1 = new ToolStripSeparator();
            this.menuOpenQuery = new ToolStripMenuItem();
            this.menuSeparator2 = new ToolStripSeparator();
            this.menuSettings = new ToolStripMenuItem();
            this.menuSeparator3 = new ToolStripSeparator();
            this.menuExit = new ToolStripMenuItem();
            this.menuView = new ToolStripMenuItem();
            this.menuObjectBrowser = new ToolStripMenuItem();
            this.menuSeparator4 = new ToolStripSeparator();
            this.menuTheme = new ToolStripMenuItem();
            this.menuConnection = new ToolStripMenuItem();
            this.menuConnectionProperties = new ToolStripMenuItem();
            this.menuDisconnect = new ToolStripMenuItem();
            this.menuResetLogin = new ToolStripMenuItem();
            this.menuOpenDataPath = new ToolStripMenuItem();
            this.menuSeparator5 = new ToolStripSeparator();
            this.menuRemoveConnection = new ToolStripMenuItem();
            this.menuDatabase = new ToolStripMenuItem();
            this.menuSqlEditor = new ToolStripMenuItem();
            this.menuQueryAllDatabases = new ToolStripMenuItem();
            this.menuSeparator6 = new ToolStripSeparator();
            this.menuImportTable = new ToolStripMenuItem();
            this.menuExport = new ToolStripMenuItem();
            this.menuSeparator7 = new ToolStripSeparator();
            this.menuBackup = new ToolStripMenuItem();
            this.menuRestore = new ToolStripMenuItem();
            this.menuStatistics = new ToolStripMenuItem();
            this.menuSeparator8 = new ToolStripSeparator();
            this.menuMigrationImport = new ToolStripMenuItem();
            this.menuImportDebugDatabase = new ToolStripMenuItem();
            this.menuSeparator9 = new ToolStripSeparator();
            this.menuDeleteDatabase = new ToolStripMenuItem();
            this.menuHelp = new ToolStripMenuItem();
            this.menuCheckForUpdates = new ToolStripMenuItem();
            this.menuAbout = new ToolStripMenuItem();
            this.menuThemeSystem = new ToolStripMenuItem();
            this.menuThemeLight = new ToolStripMenuItem();
            this.menuThemeDark = new ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.Images.Add("icons8_Database_48", Pelvirel.Data.Architect.Properties.Resources.icons8_Database_48);
            this.imageList1.Images.Add("icons8_Add_Database", Pelvirel.Data.Architect.Properties.Resources.icons8_Add_Database);
            this.imageList1.Images.Add("icons8_Add_Row", Pelvirel.Data.Architect.Properties.Resources.icons8_Add_Row);
            this.imageList1.Images.Add("icons8_Database", Pelvirel.Data.Architect.Properties.Resources.icons8_Database);
            this.imageList1.Images.Add("icons8_Database_2", Pelvirel.Data.Architect.Properties.Resources.icons8_Database_2);
            this.imageList1.Images.Add("icons8_Delete_Row", Pelvirel.Data.Architect.Properties.Resources.icons8_Delete_Row);
            this.imageList1.Images.Add("icons8_Table", Pelvirel.Data.Architect.Properties.Resources.icons8_Table);
            this.imageList1.Images.Add("icons8_Hourglass", Pelvirel.Data.Architect.Properties.Resources.icons8_Hourglass);
            this.imageList1.Images.Add("icons8_Root_Server_16", Pelvirel.Data.Architect.Properties.Resources.icons8_Root_Server_16);
            this.imageList1.Images.Add("icons8_Orthogonal_View_16", Pelvirel.Data.Architect.Properties.Resources.icons8_Orthogonal_View_16);
            this.imageList1.Images.Add("icons8_Table_Properties", Pelvirel.Data.Architect.Properties.Resources.icons8_Table_Properties);
            this.imageList1.Images.Add("icons8_User_Ini", Pelvirel.Data.Architect.Properties.Resources.icons8_User_Ini);
            // 
            // menuStrip
            // 
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.menuFile, this.menuView, this.menuConnection, this.menuDatabase, this.menuHelp });
            this.menuFile.Text = "&File";
            this.menuNewConnection.Name = "menuNewConnection";
            this.menuNewConnection.Text = "&New connection…";
            this.menuNewConnection.Click += new EventHandler(this.menuNewConnection_Click);
            this.menuNewConnection.ShortcutKeys = Keys.Control | Keys.N;
            this.menuNewDatabase.Name = "menuNewDatabase";
            this.menuNewDatabase.Text = "New &database…";
            this.menuNewDatabase.Click += new EventHandler(this.menuNewDatabase_Click);
            this.menuOpenQuery.Name = "menuOpenQuery";
            this.menuOpenQuery.Text = "&Open query…";
            this.menuOpenQuery.Click += new EventHandler(this.menuOpenQuery_Click);
            this.menuOpenQuery.ShortcutKeys = Keys.Control | Keys.O;
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Text = "&Settings…";
            this.menuSettings.Click += new EventHandler(this.menuSettings_Click);
            this.menuExit.Name = "menuExit";
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);
            this.menuFile.Name = "menuFile";
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] { this.menuNewConnection, this.menuNewDatabase, this.menuSeparator1, this.menuOpenQuery, this.menuSeparator2, this.menuSettings, this.menuSeparator3, this.menuExit });
            this.menuView.Text = "&View";
            this.menuObjectBrowser.Name = "menuObjectBrowser";
            this.menuObjectBrowser.Text = "&Object browser";
            this.menuObjectBrowser.Click += new EventHandler(this.menuObjectBrowser_Click);
            this.menuObjectBrowser.ShortcutKeys = Keys.Control | Keys.B;
            this.menuTheme.Name = "menuTheme";
            this.menuTheme.Text = "&Theme";
            this.menuView.Name = "menuView";
            this.menuView.DropDownItems.AddRange(new ToolStripItem[] { this.menuObjectBrowser, this.menuSeparator4, this.menuTheme });
            this.menuConnection.Text = "&Connection";
            this.menuConnectionProperties.Name = "menuConnectionProperties";
            this.menuConnectionProperties.Text = "Connection &properties…";
            this.menuConnectionProperties.Click += new EventHandler(this.menuConnectionProperties_Click);
            this.menuDisconnect.Name = "menuDisconnect";
            this.menuDisconnect.Text = "&Disconnect";
            this.menuDisconnect.Click += new EventHandler(this.menuDisconnect_Click);
            this.menuResetLogin.Name = "menuResetLogin";
            this.menuResetLogin.Text = "&Reset session login";
            this.menuResetLogin.Click += new EventHandler(this.menuResetLogin_Click);
            this.menuOpenDataPath.Name = "menuOpenDataPath";
            this.menuOpenDataPath.Text = "Open data path in File Explorer…";
            this.menuOpenDataPath.Click += new EventHandler(this.menuOpenDataPath_Click);
            this.menuRemoveConnection.Name = "menuRemoveConnection";
            this.menuRemoveConnection.Text = "Re&move connection…";
            this.menuRemoveConnection.Click += new EventHandler(this.menuRemoveConnection_Click);
            this.menuConnection.Name = "menuConnection";
            this.menuConnection.DropDownItems.AddRange(new ToolStripItem[] { this.menuConnectionProperties, this.menuDisconnect, this.menuResetLogin, this.menuOpenDataPath, this.menuSeparator5, this.menuRemoveConnection });
            this.menuDatabase.Text = "&Database";
            this.menuSqlEditor.Name = "menuSqlEditor";
            this.menuSqlEditor.Text = "New &query";
            this.menuSqlEditor.Click += new EventHandler(this.menuSqlEditor_Click);
            this.menuSqlEditor.ShortcutKeys = Keys.Control | Keys.Q;
            this.menuQueryAllDatabases.Name = "menuQueryAllDatabases";
            this.menuQueryAllDatabases.Text = "Query on &all databases…";
            this.menuQueryAllDatabases.Click += new EventHandler(this.menuQueryAllDatabases_Click);
            this.menuImportTable.Name = "menuImportTable";
            this.menuImportTable.Text = "&Import table…";
            this.menuImportTable.Click += new EventHandler(this.menuImportTable_Click);
            this.menuExport.Name = "menuExport";
            this.menuExport.Text = "&Export table to CSV…";
            this.menuExport.Click += new EventHandler(this.menuExport_Click);
            this.menuBackup.Name = "menuBackup";
            this.menuBackup.Text = "&Backup database…";
            this.menuBackup.Click += new EventHandler(this.menuBackup_Click);
            this.menuRestore.Name = "menuRestore";
            this.menuRestore.Text = "&Restore database…";
            this.menuRestore.Click += new EventHandler(this.menuRestore_Click);
            this.menuStatistics.Name = "menuStatistics";
            this.menuStatistics.Text = "Show &statistics…";
            this.menuStatistics.Click += new EventHandler(this.menuStatistics_Click);
            this.menuMigrationImport.Name = "menuMigrationImport";
            this.menuMigrationImport.Text = "&Migration import…";
            this.menuMigrationImport.Click += new EventHandler(this.menuMigrationImport_Click);
            this.menuImportDebugDatabase.Name = "menuImportDebugDatabase";
            this.menuImportDebugDatabase.Text = "Import debu&g database…";
            this.menuImportDebugDatabase.Click += new EventHandler(this.menuImportDebugDatabase_Click);
            this.menuDeleteDatabase.Name = "menuDeleteDatabase";
            this.menuDeleteDatabase.Text = "&Delete database…";
            this.menuDeleteDatabase.Click += new EventHandler(this.menuDeleteDatabase_Click);
            this.menuDatabase.Name = "menuDatabase";
            this.menuDatabase.DropDownItems.AddRange(new ToolStripItem[] { this.menuSqlEditor, this.menuQueryAllDatabases, this.menuSeparator6, this.menuImportTable, this.menuExport, this.menuSeparator7, this.menuBackup, this.menuRestore, this.menuStatistics, this.menuSeparator8, this.menuMigrationImport, this.menuImportDebugDatabase, this.menuSeparator9, this.menuDeleteDatabase });
            this.menuHelp.Text = "&Help";
            this.menuCheckForUpdates.Name = "menuCheckForUpdates";
            this.menuCheckForUpdates.Text = "Check for &updates…";
            this.menuCheckForUpdates.Click += new EventHandler(this.menuCheckForUpdates_Click);
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Text = "&About…";
            this.menuAbout.Click += new EventHandler(this.menuAbout_Click);
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.menuCheckForUpdates, this.menuAbout });
            this.menuThemeSystem.Name = "menuThemeSystem";
            this.menuThemeSystem.Text = "&System";
            this.menuThemeSystem.Click += new EventHandler(this.menuTheme_Click);
            this.menuThemeLight.Name = "menuThemeLight";
            this.menuThemeLight.Text = "&Light";
            this.menuThemeLight.Click += new EventHandler(this.menuTheme_Click);
            this.menuThemeDark.Name = "menuThemeDark";
            this.menuThemeDark.Text = "&Dark";
            this.menuThemeDark.Click += new EventHandler(this.menuTheme_Click);
            this.menuTheme.DropDownItems.AddRange(new ToolStripItem[] { this.menuThemeSystem, this.menuThemeLight, this.menuThemeDark });
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            this.statusText0.Name = "statusText0";
            this.statusText0.Spring = true;
            this.statusText0.TextAlign = ContentAlignment.MiddleLeft;
            this.statusText1.Name = "statusText1";
            this.statusText2.Name = "statusText2";
            this.statusText3.Name = "statusText3";
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusText0, this.statusText1, this.statusText2, this.statusText3 });
            // 
            // dockPanel
            // 
            this.dockPanel.Dock = DockStyle.Fill;
            this.dockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel.Name = "dockPanel";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 800);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = Pelvirel.Data.Architect.Properties.Resources.data_architect;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Architect";
            this.WindowState = FormWindowState.Maximized;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
