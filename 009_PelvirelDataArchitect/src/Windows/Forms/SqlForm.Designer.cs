namespace Pelvirel.Data.Architect.Windows.Forms
{
    partial class SqlForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SqlForm));
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo1 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo2 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            this.fsPanel1 = new System.Windows.Forms.FSPanel();
            this.fsPanel3 = new System.Windows.Forms.FSPanel();
            this.editor = new ScintillaNET.Scintilla();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnSaveAs = new System.Windows.Forms.ToolStripButton();
            this.btnOpenAutoSaveFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dropDownActiveDatabase = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPostgres = new System.Windows.Forms.ToolStripButton();
            this.btnCursor = new System.Windows.Forms.ToolStripButton();
            this.btnRun = new System.Windows.Forms.ToolStripButton();
            this.btnRunOnAllDatabases = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBeginTransaction = new System.Windows.Forms.ToolStripButton();
            this.btnCommit = new System.Windows.Forms.ToolStripButton();
            this.btnRollback = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cbTableAutocomplete = new System.Windows.Forms.ToolStripComboBox();
            this.lblAutocomplete = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExecutionPlan = new System.Windows.Forms.ToolStripButton();
            this.btnTranslateToPostgres = new System.Windows.Forms.ToolStripButton();
            this.fsSplitter1 = new System.Windows.Forms.FSSplitter();
            this.fsPanel2 = new System.Windows.Forms.FSPanel();
            this.tabs = new System.Windows.Forms.FSTabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.grid = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.contextMenuStripGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExistingTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToNewTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToNewCsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageMessages = new System.Windows.Forms.TabPage();
            this.txtMessages2 = new ScintillaNET.Scintilla();
            this.tabPageParameters = new System.Windows.Forms.TabPage();
            this.gridParameters = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuQueryToggleWordWrap = new System.Windows.Forms.ToolStripMenuItem();
            this.fsPanel1.SuspendLayout();
            this.fsPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.fsPanel2.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.contextMenuStripGrid.SuspendLayout();
            this.tabPageMessages.SuspendLayout();
            this.tabPageParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParameters)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fsPanel1
            // 
            this.fsPanel1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.fsPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.fsPanel1.Controls.Add(this.fsPanel3);
            this.fsPanel1.Controls.Add(this.toolStrip1);
            this.fsPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fsPanel1.GetValueChanged = false;
            this.fsPanel1.Location = new System.Drawing.Point(0, 0);
            this.fsPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.fsPanel1.Name = "fsPanel1";
            this.fsPanel1.Size = new System.Drawing.Size(1230, 150);
            this.fsPanel1.TabIndex = 0;
            // 
            // fsPanel3
            // 
            this.fsPanel3.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.fsPanel3.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.fsPanel3.BackColor = System.Drawing.Color.White;
            this.fsPanel3.Controls.Add(this.editor);
            this.fsPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fsPanel3.GetValueChanged = false;
            this.fsPanel3.Location = new System.Drawing.Point(0, 31);
            this.fsPanel3.Name = "fsPanel3";
            this.fsPanel3.Size = new System.Drawing.Size(1230, 119);
            this.fsPanel3.TabIndex = 2;
            // 
            // editor
            // 
            this.editor.BorderStyle = ScintillaNET.BorderStyle.None;
            this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editor.ExtraAscent = 3;
            this.editor.LexerName = "sql";
            this.editor.Location = new System.Drawing.Point(0, 0);
            this.editor.Margins.Left = 5;
            this.editor.Margins.Right = 5;
            this.editor.Name = "editor";
            this.editor.ScrollWidth = 109;
            this.editor.Size = new System.Drawing.Size(1230, 119);
            this.editor.TabIndex = 0;
            this.editor.Text = "select * from partij\r\nwhere devisie = '2'";
            this.editor.TextChanged += new System.EventHandler(this.editor_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen,
            this.btnSave,
            this.btnSaveAs,
            this.btnOpenAutoSaveFolder,
            this.toolStripSeparator1,
            this.dropDownActiveDatabase,
            this.btnPostgres,
            this.btnCursor,
            this.btnRun,
            this.btnRunOnAllDatabases,
            this.btnStop,
            this.toolStripSeparator2,
            this.btnBeginTransaction,
            this.btnCommit,
            this.btnRollback,
            this.toolStripSeparator3,
            this.cbTableAutocomplete,
            this.lblAutocomplete,
            this.toolStripSeparator4,
            this.btnExecutionPlan,
            this.btnTranslateToPostgres});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1230, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Open_24;
            this.btnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(28, 28);
            this.btnOpen.Text = "Open…";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Save_24;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(28, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Save_as_24;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(82, 28);
            this.btnSaveAs.Text = "Save as…";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnOpenAutoSaveFolder
            // 
            this.btnOpenAutoSaveFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenAutoSaveFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenAutoSaveFolder.Image")));
            this.btnOpenAutoSaveFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenAutoSaveFolder.Name = "btnOpenAutoSaveFolder";
            this.btnOpenAutoSaveFolder.Size = new System.Drawing.Size(28, 28);
            this.btnOpenAutoSaveFolder.Text = "Open autosave folder...";
            this.btnOpenAutoSaveFolder.Click += new System.EventHandler(this.btnOpenAutoSaveFolder_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // dropDownActiveDatabase
            // 
            this.dropDownActiveDatabase.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.dropDownActiveDatabase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.dropDownActiveDatabase.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Database_24;
            this.dropDownActiveDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dropDownActiveDatabase.Name = "dropDownActiveDatabase";
            this.dropDownActiveDatabase.Size = new System.Drawing.Size(136, 28);
            this.dropDownActiveDatabase.Text = "DATABASE/Server";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItem1.Text = "Andere database";
            // 
            // btnPostgres
            // 
            this.btnPostgres.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPostgres.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_postgresql_24;
            this.btnPostgres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPostgres.Name = "btnPostgres";
            this.btnPostgres.Size = new System.Drawing.Size(28, 28);
            this.btnPostgres.Text = "Postgres";
            this.btnPostgres.ToolTipText = "SQL in PostgreSQL dialect.";
            this.btnPostgres.Click += new System.EventHandler(this.btnPostgres_Click);
            // 
            // btnCursor
            // 
            this.btnCursor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCursor.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Database_24;
            this.btnCursor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCursor.Name = "btnCursor";
            this.btnCursor.Size = new System.Drawing.Size(28, 28);
            this.btnCursor.Text = "toolStripButton1";
            this.btnCursor.ToolTipText = "Server-side cursor -- EXPERIMENTAL";
            this.btnCursor.Click += new System.EventHandler(this.BtnCursor_Click);
            // 
            // btnRun
            // 
            this.btnRun.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Play_24;
            this.btnRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(55, 28);
            this.btnRun.Text = "(F5)";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnRunOnAllDatabases
            // 
            this.btnRunOnAllDatabases.CheckOnClick = true;
            this.btnRunOnAllDatabases.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Database_24;
            this.btnRunOnAllDatabases.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRunOnAllDatabases.Name = "btnRunOnAllDatabases";
            this.btnRunOnAllDatabases.Size = new System.Drawing.Size(81, 28);
            this.btnRunOnAllDatabases.Text = Pelvirel.Data.Architect.Properties.Resources.SqlForm_RunOnAllDatabasesText;
            this.btnRunOnAllDatabases.ToolTipText = Pelvirel.Data.Architect.Properties.Resources.SqlForm_RunOnAllDatabasesToolTip;
            this.btnRunOnAllDatabases.CheckedChanged += new System.EventHandler(this.btnRunOnAllDatabases_CheckedChanged);
            // 
            // btnStop
            // 
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStop.Enabled = false;
            this.btnStop.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Stop_24;
            this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(28, 28);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // btnBeginTransaction
            // 
            this.btnBeginTransaction.Enabled = false;
            this.btnBeginTransaction.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Database_Transaction_24;
            this.btnBeginTransaction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBeginTransaction.Name = "btnBeginTransaction";
            this.btnBeginTransaction.Size = new System.Drawing.Size(65, 28);
            this.btnBeginTransaction.Text = "Begin";
            this.btnBeginTransaction.Click += new System.EventHandler(this.btnBeginTransaction_Click);
            // 
            // btnCommit
            // 
            this.btnCommit.Enabled = false;
            this.btnCommit.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Database_Commit_24;
            this.btnCommit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(79, 28);
            this.btnCommit.Text = "Commit";
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnRollback
            // 
            this.btnRollback.Enabled = false;
            this.btnRollback.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Database_Rollback_24;
            this.btnRollback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRollback.Name = "btnRollback";
            this.btnRollback.Size = new System.Drawing.Size(80, 28);
            this.btnRollback.Text = "Rollback";
            this.btnRollback.Click += new System.EventHandler(this.btnRollback_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // cbTableAutocomplete
            // 
            this.cbTableAutocomplete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cbTableAutocomplete.Name = "cbTableAutocomplete";
            this.cbTableAutocomplete.Size = new System.Drawing.Size(121, 31);
            this.cbTableAutocomplete.DropDown += new System.EventHandler(this.cbTableAutocomplete_DropDown);
            this.cbTableAutocomplete.TextUpdate += new System.EventHandler(this.cbTableAutocomplete_TextUpdate);
            this.cbTableAutocomplete.Enter += new System.EventHandler(this.cbTableAutocomplete_Enter);
            this.cbTableAutocomplete.Leave += new System.EventHandler(this.cbTableAutocomplete_Leave);
            this.cbTableAutocomplete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTableAutocomplete_KeyDown);
            this.cbTableAutocomplete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbTableAutocomplete_KeyUp);
            this.cbTableAutocomplete.Validating += new System.ComponentModel.CancelEventHandler(this.cbTableAutocomplete_Validating);
            // 
            // lblAutocomplete
            // 
            this.lblAutocomplete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAutocomplete.Name = "lblAutocomplete";
            this.lblAutocomplete.Size = new System.Drawing.Size(83, 28);
            this.lblAutocomplete.Text = "Autocomplete";
            this.lblAutocomplete.Click += new System.EventHandler(this.lblAutocomplete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // btnExecutionPlan
            // 
            this.btnExecutionPlan.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_Parallel_Tasks_24;
            this.btnExecutionPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExecutionPlan.Name = "btnExecutionPlan";
            this.btnExecutionPlan.Size = new System.Drawing.Size(103, 28);
            this.btnExecutionPlan.Text = "Verify && Plan";
            this.btnExecutionPlan.ToolTipText = "Show execution plan";
            this.btnExecutionPlan.Click += new System.EventHandler(this.btnExecutionPlan_Click);
            // 
            // btnTranslateToPostgres
            // 
            this.btnTranslateToPostgres.Image = Pelvirel.Data.Architect.Properties.Resources.icons8_postgresql_24;
            this.btnTranslateToPostgres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTranslateToPostgres.Name = "btnTranslateToPostgres";
            this.btnTranslateToPostgres.Size = new System.Drawing.Size(95, 28);
            this.btnTranslateToPostgres.Text = "Translate to";
            this.btnTranslateToPostgres.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTranslateToPostgres.ToolTipText = "Translate to PostgreSQL";
            this.btnTranslateToPostgres.Click += new System.EventHandler(this.btnTranslateToPostgres_Click);
            // 
            // fsSplitter1
            // 
            this.fsSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fsSplitter1.Location = new System.Drawing.Point(0, 150);
            this.fsSplitter1.Name = "fsSplitter1";
            this.fsSplitter1.Size = new System.Drawing.Size(1230, 10);
            this.fsSplitter1.TabIndex = 1;
            this.fsSplitter1.TabStop = false;
            // 
            // fsPanel2
            // 
            this.fsPanel2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.fsPanel2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.fsPanel2.Controls.Add(this.tabs);
            this.fsPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fsPanel2.GetValueChanged = false;
            this.fsPanel2.Location = new System.Drawing.Point(0, 160);
            this.fsPanel2.Name = "fsPanel2";
            this.fsPanel2.Size = new System.Drawing.Size(1230, 525);
            this.fsPanel2.TabIndex = 2;
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.Controls.Add(this.tabPageData);
            this.tabs.Controls.Add(this.tabPageMessages);
            this.tabs.Controls.Add(this.tabPageParameters);
            this.tabs.ItemSize = new System.Drawing.Size(42, 18);
            this.tabs.Location = new System.Drawing.Point(-4, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(1237, 528);
            this.tabs.TabIndex = 6;
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.grid);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Size = new System.Drawing.Size(1229, 502);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Data";
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.SystemColors.Control;
            this.grid.ContextMenuStrip = this.contextMenuStripGrid;
            this.grid.DefaultFixedRowHeight = 24;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grid.HasGridLines = false;
            this.grid.HasSortOrder = true;
            this.grid.IsSorted = false;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
            this.grid.MinColumnWidth = ((short)(0));
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(1229, 502);
            this.grid.TabIndex = 5;
            styleInfo1.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
            styleInfo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            styleInfo1.BackgroundText = "";
            styleInfo1.BackgroundTextColor = System.Drawing.Color.LightGray;
            styleInfo1.CellValueType = typeof(string);
            styleInfo1.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Normal;
            styleInfo1.CheckBoxHas3States = false;
            styleInfo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            styleInfo1.HeaderColor = System.Drawing.Color.Empty;
            styleInfo1.Invisible = false;
            styleInfo1.MaxLength = 0;
            styleInfo1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            styleInfo1.TextFont = new Pelvirel.Application.Views.GridControl.Styles.Font("Tahoma", 8F);
            styleInfo1.ValueType = typeof(string);
            this.grid.TableStyle = styleInfo1;
            this.grid.Text = "seltaTroControl1";
            // 
            // contextMenuStripGrid
            // 
            this.contextMenuStripGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportMenuItem,
            this.copyRecordsToolStripMenuItem});
            this.contextMenuStripGrid.Name = "contextMenuStripGrid";
            this.contextMenuStripGrid.Size = new System.Drawing.Size(145, 48);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToExistingTableToolStripMenuItem,
            this.exportToNewTableToolStripMenuItem,
            this.toolStripSeparator9,
            this.exportToNewCsvToolStripMenuItem});
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Size = new System.Drawing.Size(144, 22);
            this.exportMenuItem.Text = "Export";
            // 
            // exportToExistingTableToolStripMenuItem
            // 
            this.exportToExistingTableToolStripMenuItem.Name = "exportToExistingTableToolStripMenuItem";
            this.exportToExistingTableToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exportToExistingTableToolStripMenuItem.Text = "Export To Existing Free Table…";
            this.exportToExistingTableToolStripMenuItem.Click += new System.EventHandler(this.exportToExistingTableToolStripMenuItem_Click);
            // 
            // exportToNewTableToolStripMenuItem
            // 
            this.exportToNewTableToolStripMenuItem.Name = "exportToNewTableToolStripMenuItem";
            this.exportToNewTableToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exportToNewTableToolStripMenuItem.Text = "Export To New Free Table…";
            this.exportToNewTableToolStripMenuItem.Click += new System.EventHandler(this.exportToNewTableToolStripMenuItem_Click);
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
            this.exportToNewCsvToolStripMenuItem.Click += new System.EventHandler(this.exportToNewCsvToolStripMenuItem_Click);
            // 
            // copyRecordsToolStripMenuItem
            // 
            this.copyRecordsToolStripMenuItem.Name = "copyRecordsToolStripMenuItem";
            this.copyRecordsToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyRecordsToolStripMenuItem.Text = "&Copy records";
            this.copyRecordsToolStripMenuItem.Click += new System.EventHandler(this.copyRecordsToolStripMenuItem_Click);
            // 
            // tabPageMessages
            // 
            this.tabPageMessages.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageMessages.Controls.Add(this.txtMessages2);
            this.tabPageMessages.Location = new System.Drawing.Point(4, 22);
            this.tabPageMessages.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageMessages.Name = "tabPageMessages";
            this.tabPageMessages.Size = new System.Drawing.Size(1229, 502);
            this.tabPageMessages.TabIndex = 1;
            this.tabPageMessages.Text = "Messages";
            // 
            // txtMessages2
            // 
            this.txtMessages2.BorderStyle = ScintillaNET.BorderStyle.None;
            this.txtMessages2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMessages2.Location = new System.Drawing.Point(0, 0);
            this.txtMessages2.Margins.Left = 5;
            this.txtMessages2.Margins.Right = 5;
            this.txtMessages2.Name = "txtMessages2";
            this.txtMessages2.PhasesDraw = ScintillaNET.Phases.One;
            this.txtMessages2.ReadOnly = true;
            this.txtMessages2.ScrollWidth = 200;
            this.txtMessages2.Size = new System.Drawing.Size(1229, 502);
            this.txtMessages2.TabIndex = 1;
            this.txtMessages2.Technology = ScintillaNET.Technology.DirectWrite;
            // 
            // tabPageParameters
            // 
            this.tabPageParameters.Controls.Add(this.gridParameters);
            this.tabPageParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageParameters.Name = "tabPageParameters";
            this.tabPageParameters.Size = new System.Drawing.Size(1229, 502);
            this.tabPageParameters.TabIndex = 2;
            this.tabPageParameters.Text = "Parameters";
            this.tabPageParameters.UseVisualStyleBackColor = true;
            // 
            // gridParameters
            // 
            this.gridParameters.BackColor = System.Drawing.SystemColors.Control;
            this.gridParameters.ContextMenuStrip = this.contextMenuStripGrid;
            this.gridParameters.DefaultFixedRowHeight = 24;
            this.gridParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParameters.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridParameters.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridParameters.HasGridLines = false;
            this.gridParameters.HasSortOrder = true;
            this.gridParameters.IsSorted = false;
            this.gridParameters.Location = new System.Drawing.Point(0, 0);
            this.gridParameters.Margin = new System.Windows.Forms.Padding(0);
            this.gridParameters.MinColumnWidth = ((short)(0));
            this.gridParameters.Name = "gridParameters";
            this.gridParameters.Size = new System.Drawing.Size(1229, 502);
            this.gridParameters.TabIndex = 6;
            styleInfo2.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
            styleInfo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            styleInfo2.BackgroundText = "";
            styleInfo2.BackgroundTextColor = System.Drawing.Color.LightGray;
            styleInfo2.CellValueType = typeof(string);
            styleInfo2.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Normal;
            styleInfo2.CheckBoxHas3States = false;
            styleInfo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            styleInfo2.HeaderColor = System.Drawing.Color.Empty;
            styleInfo2.Invisible = false;
            styleInfo2.MaxLength = 0;
            styleInfo2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            styleInfo2.TextFont = new Pelvirel.Application.Views.GridControl.Styles.Font("Tahoma", 8F);
            styleInfo2.ValueType = typeof(string);
            this.gridParameters.TableStyle = styleInfo2;
            this.gridParameters.Text = "seltaTroControl1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1230, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.runToolStripMenuItem,
            this.toolStripSeparator5,
            this.menuQueryToggleWordWrap});
            this.fileToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.fileToolStripMenuItem.MergeIndex = 90;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.fileToolStripMenuItem.Text = "Query";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.runToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.runToolStripMenuItem.Text = "Run";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(143, 6);
            // 
            // menuQueryToggleWordWrap
            // 
            this.menuQueryToggleWordWrap.Name = "menuQueryToggleWordWrap";
            this.menuQueryToggleWordWrap.Size = new System.Drawing.Size(146, 22);
            this.menuQueryToggleWordWrap.Text = "Word Wrap";
            this.menuQueryToggleWordWrap.Click += new System.EventHandler(this.MenuQueryToggleWordWrap_Click);
            // 
            // SqlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 685);
            this.Controls.Add(this.fsPanel2);
            this.Controls.Add(this.fsSplitter1);
            this.Controls.Add(this.fsPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SqlForm";
            this.Text = "Query";
            this.fsPanel1.ResumeLayout(false);
            this.fsPanel1.PerformLayout();
            this.fsPanel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.fsPanel2.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.contextMenuStripGrid.ResumeLayout(false);
            this.tabPageMessages.ResumeLayout(false);
            this.tabPageParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridParameters)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FSPanel fsPanel1;
        private System.Windows.Forms.FSSplitter fsSplitter1;
        private System.Windows.Forms.FSPanel fsPanel2;
        internal Pelvirel.Windows.Forms.Grid.SeltaTroControl grid;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRun;
        private System.Windows.Forms.FSPanel fsPanel3;
        private System.Windows.Forms.ToolStripDropDownButton dropDownActiveDatabase;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.FSTabControl tabs;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.TabPage tabPageMessages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnSaveAs;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnBeginTransaction;
        private System.Windows.Forms.ToolStripButton btnCommit;
        private System.Windows.Forms.ToolStripButton btnRollback;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private ScintillaNET.Scintilla editor;
        private System.Windows.Forms.ToolStripComboBox cbTableAutocomplete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lblAutocomplete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExecutionPlan;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGrid;
        private System.Windows.Forms.ToolStripMenuItem exportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExistingTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToNewTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem exportToNewCsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyRecordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnPostgres;
        private System.Windows.Forms.ToolStripButton btnTranslateToPostgres;
        private System.Windows.Forms.TabPage tabPageParameters;
        internal Pelvirel.Windows.Forms.Grid.SeltaTroControl gridParameters;
        private System.Windows.Forms.ToolStripButton btnCursor;
        private System.Windows.Forms.ToolStripButton btnRunOnAllDatabases;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menuQueryToggleWordWrap;
        private ScintillaNET.Scintilla txtMessages2;
        private System.Windows.Forms.ToolStripButton btnOpenAutoSaveFolder;
    }
}
