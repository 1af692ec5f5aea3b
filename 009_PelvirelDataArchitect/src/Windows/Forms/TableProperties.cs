/*
 * A docked window for editing a model table's name, fields and indexes, and, on Postgres
 * databases, for viewing and resetting its pkey and version sequences. Initialize binds the two
 * grids to TablePropertiesFields and TablePropertiesIndexes and listens to their Modified events,
 * which enable Save and Cancel. SaveChanges commits pending grid rows and validates the name. It
 * then turns the item states into a SchemaDifference, either a new table or a TableDifference
 * against the stored table, and runs it through a purge process under a progress dialog. After a
 * successful save the model is updated and Initialize runs again to reload everything. Initialize
 * must run before the window is shown, because OnShown and every handler dereference modelTable.
 */
using System.ComponentModel;
using Pelvirel.Windows.Forms;
using System.Linq;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Ads.Process;
using Pelvirel.Business;
using Pelvirel.Data;
using Pelvirel.Data.Architect.Repo;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using System;
using Pelvirel;
using System.Windows.Forms;
using Database = Pelvirel.Data.Architect.Model.Database;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    internal class TableProperties : FSDockContent, IDatabaseView
    {
        /// <summary>
        /// Null until Initialize assigns it; the handlers and OnShown dereference it without a
        /// check.
        /// </summary>
        private Pelvirel.Data.Architect.Model.Table? modelTable;

        /// <summary>
        /// Recreated on every Initialize call; it is the fields grid's virtual data source and
        /// holds the added, modified and deleted state that SaveChanges reads.
        /// </summary>
        private TablePropertiesFields? fields;
        private TablePropertiesIndexes? indexes;

        /// <summary>
        /// Set by UpdateUISequences when either sequence lookup reports a missing relation, and
        /// read by btnResetPKey_Click to create the missing objects before resetting.
        /// </summary>
        private bool sequenceMist = false;

        #region Windows Form Designer generated code

        public TableProperties()
        {
            this.InitializeComponent();

            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.icons8_Table_Properties.GetHicon());

            Main.Instance.Theme.ApplyTo(this.toolStrip1);
            this.gridFields.FillWithFakeCells = false;
            this.gridIndexes.FillWithFakeCells = false;

            // The grids can replace their context menus at any time, so the theme is reapplied
            // each time one changes rather than once here.
            this.gridFields.ContextMenuStripChanged += (s, e) => { Main.Instance.Theme.ApplyTo(this.gridFields.ContextMenuStrip); };
            this.gridIndexes.ContextMenuStripChanged += (s, e) => { Main.Instance.Theme.ApplyTo(this.gridIndexes.ContextMenuStrip); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The hidden menuStrip1 is still the MainMenuStrip, so its Insert shortcut reaches
        /// btnAddItem_Click. txtTableName forces upper case, and switching tabs triggers a refresh
        /// of the sequence display.
        /// </summary>
        private void InitializeComponent()
        {
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo1 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo2 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddItem = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveItem = new System.Windows.Forms.ToolStripButton();
            this.tabs = new System.Windows.Forms.FSTabControl();
            this.tabFields = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.shortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertNewItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridFields = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.tabIndexes = new System.Windows.Forms.TabPage();
            this.gridIndexes = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.tabPKey = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResetPKey = new System.Windows.Forms.Button();
            this.version = new System.Windows.Forms.TextBox();
            this.pkey = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fsLabel1 = new System.Windows.Forms.FSLabel();
            this.txtTableName = new System.Windows.Forms.FSTextBox();
            this.errorProvider = new System.Windows.Forms.FSErrorProvider();
            this.toolStrip1.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabFields.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).BeginInit();
            this.tabIndexes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndexes)).BeginInit();
            this.tabPKey.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnAddItem,
            this.btnRemoveItem});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1134, 31);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.AutoToolTip = false;
            this.btnSave.Image = Properties.Resources.icons8_Save_24;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(59, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoToolTip = false;
            this.btnCancel.Image = Properties.Resources.icons8_Cancel_24;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnAddItem
            // 
            this.btnAddItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddItem.Image = Properties.Resources.icons8_Add_Row;
            this.btnAddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(28, 28);
            this.btnAddItem.ToolTipText = "Add new item";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveItem.Image = Properties.Resources.icons8_Delete_Row;
            this.btnRemoveItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(28, 28);
            this.btnRemoveItem.ToolTipText = "Delete item";
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.Controls.Add(this.tabFields);
            this.tabs.Controls.Add(this.tabIndexes);
            this.tabs.Controls.Add(this.tabPKey);
            this.tabs.ItemSize = new System.Drawing.Size(42, 18);
            this.tabs.Location = new System.Drawing.Point(0, 61);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(1142, 628);
            this.tabs.TabIndex = 0;
            this.tabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabs_Selecting);
            // 
            // tabFields
            // 
            this.tabFields.Controls.Add(this.menuStrip1);
            this.tabFields.Controls.Add(this.gridFields);
            this.tabFields.Location = new System.Drawing.Point(4, 22);
            this.tabFields.Margin = new System.Windows.Forms.Padding(0);
            this.tabFields.Name = "tabFields";
            this.tabFields.Size = new System.Drawing.Size(1134, 602);
            this.tabFields.TabIndex = 0;
            this.tabFields.Text = "Fields";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shortcutsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1134, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // shortcutsToolStripMenuItem
            // 
            this.shortcutsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertNewItemToolStripMenuItem});
            this.shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
            this.shortcutsToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.shortcutsToolStripMenuItem.Text = "Shortcuts";
            // 
            // insertNewItemToolStripMenuItem
            // 
            this.insertNewItemToolStripMenuItem.Name = "insertNewItemToolStripMenuItem";
            this.insertNewItemToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.insertNewItemToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.insertNewItemToolStripMenuItem.Text = "Insert new item";
            this.insertNewItemToolStripMenuItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // gridFields
            // 
            this.gridFields.BackColor = System.Drawing.SystemColors.Control;
            this.gridFields.DefaultFixedRowHeight = 24;
            this.gridFields.DefaultRowHeight = 20;
            this.gridFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFields.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridFields.GridLineColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gridFields.HasGridLines = false;
            this.gridFields.HelpTekst = null;
            this.gridFields.Issortable = true;
            this.gridFields.IsSortableUnfrozenColumn = true;
            this.gridFields.IsSorted = false;
            this.gridFields.Location = new System.Drawing.Point(0, 0);
            this.gridFields.Margin = new System.Windows.Forms.Padding(0);
            this.gridFields.MinColumnWidth = 0;
            this.gridFields.Name = "gridFields";
            this.gridFields.Size = new System.Drawing.Size(1134, 602);
            this.gridFields.TabIndex = 1;
            styleInfo1.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
            styleInfo1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            styleInfo1.BackgroundText = "";
            styleInfo1.BackgroundTextColor = System.Drawing.Color.LightGray;
            styleInfo1.CellValueType = typeof(string);
            styleInfo1.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Normal;
            styleInfo1.CheckBoxHas3States = false;
            styleInfo1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            styleInfo1.HeaderColor = System.Drawing.Color.Empty;
            styleInfo1.Invisible = false;
            styleInfo1.MaxLength = 0;
            styleInfo1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            styleInfo1.TextFont = new Pelvirel.Application.Views.GridControl.Styles.Font("Tahoma", 8F);
            styleInfo1.ValueType = typeof(string);
            this.gridFields.TableStyle = styleInfo1;
            // 
            // tabIndexes
            // 
            this.tabIndexes.BackColor = System.Drawing.SystemColors.Window;
            this.tabIndexes.Controls.Add(this.gridIndexes);
            this.tabIndexes.Location = new System.Drawing.Point(4, 22);
            this.tabIndexes.Margin = new System.Windows.Forms.Padding(0);
            this.tabIndexes.Name = "tabIndexes";
            this.tabIndexes.Size = new System.Drawing.Size(1134, 602);
            this.tabIndexes.TabIndex = 1;
            this.tabIndexes.Text = "Indexes";
            // 
            // gridIndexes
            // 
            this.gridIndexes.BackColor = System.Drawing.SystemColors.Control;
            this.gridIndexes.DefaultFixedRowHeight = 24;
            this.gridIndexes.DefaultRowHeight = 20;
            this.gridIndexes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndexes.FlexibeleKolommen = true;
            this.gridIndexes.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridIndexes.GridLineColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gridIndexes.HasGridLines = false;
            this.gridIndexes.HelpTekst = null;
            this.gridIndexes.Issortable = true;
            this.gridIndexes.IsSortableUnfrozenColumn = true;
            this.gridIndexes.IsSorted = false;
            this.gridIndexes.Location = new System.Drawing.Point(0, 0);
            this.gridIndexes.Margin = new System.Windows.Forms.Padding(0);
            this.gridIndexes.MinColumnWidth = 0;
            this.gridIndexes.Name = "gridIndexes";
            this.gridIndexes.Size = new System.Drawing.Size(1134, 602);
            this.gridIndexes.TabIndex = 3;
            styleInfo2.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
            styleInfo2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            styleInfo2.BackgroundText = "";
            styleInfo2.BackgroundTextColor = System.Drawing.Color.LightGray;
            styleInfo2.CellValueType = typeof(string);
            styleInfo2.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Normal;
            styleInfo2.CheckBoxHas3States = false;
            styleInfo2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            styleInfo2.HeaderColor = System.Drawing.Color.Empty;
            styleInfo2.Invisible = false;
            styleInfo2.MaxLength = 0;
            styleInfo2.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            styleInfo2.TextFont = new Pelvirel.Application.Views.GridControl.Styles.Font("Tahoma", 8F);
            styleInfo2.ValueType = typeof(string);
            this.gridIndexes.TableStyle = styleInfo2;
            // 
            // tabPKey
            // 
            this.tabPKey.BackColor = System.Drawing.SystemColors.Control;
            this.tabPKey.Controls.Add(this.groupBox1);
            this.tabPKey.Location = new System.Drawing.Point(4, 22);
            this.tabPKey.Name = "tabPKey";
            this.tabPKey.Size = new System.Drawing.Size(1134, 602);
            this.tabPKey.TabIndex = 2;
            this.tabPKey.Text = "Technical fields";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnResetPKey);
            this.groupBox1.Controls.Add(this.version);
            this.groupBox1.Controls.Add(this.pkey);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(491, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sequence fields";
            // 
            // btnResetPKey
            // 
            this.btnResetPKey.Location = new System.Drawing.Point(239, 23);
            this.btnResetPKey.Name = "btnResetPKey";
            this.btnResetPKey.Size = new System.Drawing.Size(75, 23);
            this.btnResetPKey.TabIndex = 4;
            this.btnResetPKey.Text = "Reset";
            this.btnResetPKey.UseVisualStyleBackColor = true;
            this.btnResetPKey.Click += new System.EventHandler(this.btnResetPKey_Click);
            // 
            // version
            // 
            this.version.Location = new System.Drawing.Point(72, 51);
            this.version.Name = "version";
            this.version.ReadOnly = true;
            this.version.Size = new System.Drawing.Size(161, 20);
            this.version.TabIndex = 3;
            // 
            // pkey
            // 
            this.pkey.Location = new System.Drawing.Point(72, 25);
            this.pkey.Name = "pkey";
            this.pkey.ReadOnly = true;
            this.pkey.Size = new System.Drawing.Size(161, 20);
            this.pkey.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Version";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "PKey";
            // 
            // fsLabel1
            // 
            this.fsLabel1.AutoSize = true;
            this.fsLabel1.GeenThemeColors = false;
            this.fsLabel1.Image = null;
            this.fsLabel1.Location = new System.Drawing.Point(3, 38);
            this.fsLabel1.Name = "fsLabel1";
            this.fsLabel1.Size = new System.Drawing.Size(68, 13);
            this.fsLabel1.TabIndex = 8;
            this.fsLabel1.Text = "Table Name:";
            // 
            // txtTableName
            // 
            this.txtTableName.AllowedSpecialChars = null;
            this.txtTableName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTableName.Location = new System.Drawing.Point(75, 35);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(200, 20);
            this.txtTableName.TabIndex = 1;
            this.txtTableName.Validating += new System.ComponentModel.CancelEventHandler(this.txtTableName_Validating);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // TableProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 685);
            this.Controls.Add(this.txtTableName);
            this.Controls.Add(this.fsLabel1);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.toolStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TableProperties";
            this.Text = "Table Properties";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tabFields.ResumeLayout(false);
            this.tabFields.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).EndInit();
            this.tabIndexes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndexes)).EndInit();
            this.tabPKey.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.FSTabControl tabs;
        private System.Windows.Forms.TabPage tabFields;
        internal Pelvirel.Windows.Forms.Grid.SeltaTroControl gridFields;
        private System.Windows.Forms.TabPage tabIndexes;
        internal Pelvirel.Windows.Forms.Grid.SeltaTroControl gridIndexes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAddItem;
        private System.Windows.Forms.ToolStripButton btnRemoveItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem shortcutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertNewItemToolStripMenuItem;
        private System.Windows.Forms.FSLabel fsLabel1;
        private System.Windows.Forms.FSTextBox txtTableName;
        private System.Windows.Forms.FSErrorProvider errorProvider;
        private System.Windows.Forms.TabPage tabPKey;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnResetPKey;
        private System.Windows.Forms.TextBox version;
        private System.Windows.Forms.TextBox pkey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        #endregion

        /// <summary>
        /// This view reports no database through IDatabaseView.
        /// </summary>
        Database? IDatabaseView.Database => null;

        /// <summary>
        /// Also called after a successful save and on Cancel, so it must fully rebuild the view
        /// state. For a table "ORDERS" in database "Sales" the title becomes "ORDERS / Sales /
        /// &lt;server&gt; Properties".
        /// </summary>
        internal void Initialize(Pelvirel.Data.Architect.Model.Table modelTable)
        {
            var db = modelTable.Database;
            if (db != null)
                this.Text = modelTable.Name + " / " + db.Name + " / " + db.GetRepo().GetConnection(true).GetServerNaam() + " Properties";
            else
                this.Text = modelTable.Name + " Properties";

            this.modelTable = modelTable;

            // Fields come from the meta table, while indexes are built from the model table
            // itself.
            this.fields = new TablePropertiesFields(modelTable.GetMetaTable(), gridFields);
            this.fields.Initialize();
            this.fields.Modified += Fields_Modified;

            this.indexes = new(modelTable, gridIndexes);
            this.indexes.Initialize();
            this.indexes.Modified += Indexes_Modified;

            this.gridFields.VirtualDataSource = this.fields;
            this.gridIndexes.VirtualDataSource = this.indexes;

            // Save and Cancel start disabled and are only enabled by OnModified.
            UpdateUISaveCommands(false);

            this.txtTableName.Text = modelTable.TableName;
            // Free tables keep their name read-only and get a 600-pixel box instead of 200.
            this.txtTableName.ReadOnly = modelTable.IsFreeTable;
            this.txtTableName.Width = modelTable.IsFreeTable ? 600 : 200;


            errorProvider.Clear();

            // Focus only takes effect on a visible control, so OnShown repeats this when the
            // window first appears.
            if (modelTable.IsNewTable)
            {
                this.txtTableName.Focus();
                this.txtTableName.SelectAll();
            }

            // A table without a database also loses the Technical fields tab, since the comparison
            // with true fails for null.
            if (modelTable.Database?.IsPostgres() != true)
                this.tabs.TabPages.Remove(this.tabPKey);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (modelTable.IsNewTable) // new table
            {
                this.txtTableName.Focus();
                this.txtTableName.SelectAll();
            }
        }

        /// <summary>
        /// Index and field edits take the same path: both only enable the save commands.
        /// </summary>
        private void Indexes_Modified(object? sender, EventArgs e)
        {
            this.OnModified();
        }

        private void Fields_Modified(object? sender, EventArgs e)
        {
            this.OnModified();
        }

        private void UpdateUISaveCommands(bool modified)
        {
            this.btnSave.Enabled = modified;
            this.btnCancel.Enabled = modified;
        }

        /// <summary>
        /// This only ever enables the commands; they are disabled again by Initialize after a save
        /// or cancel.
        /// </summary>
        private void OnModified()
        {
            UpdateUISaveCommands(true);
        }

        /// <summary>
        /// Reached from the toolbar and from the Insert shortcut; on the Technical fields tab
        /// nothing happens.
        /// </summary>
        private void btnAddItem_Click(object? sender, EventArgs e)
        {
            if (this.tabs.SelectedTab == this.tabFields)
                this.fields!.AppendItem(0);
            else if (this.tabs.SelectedTab == this.tabIndexes)
                this.indexes!.AppendItem(0);
        }

        private void btnRemoveItem_Click(object? sender, EventArgs e)
        {
            if (this.tabs.SelectedTab == this.tabFields)
                this.fields!.DeleteItems();
            else if (this.tabs.SelectedTab == this.tabIndexes)
                this.indexes!.DeleteItems();
        }

        private void btnSave_Click(object? sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Builds the schema change from the grid item states and applies it through the
        /// dictionary's purge process. On success it refreshes the model and view; on validation
        /// failure it returns without changes; on an exception it rethrows.
        /// </summary>
        private void SaveChanges()
        {
            // Rows still being typed in are committed first, so they appear in Items and are
            // included in the difference.
            this.fields!.CommitAppendingRecord(false);
            this.indexes!.CommitAppendingRecord(false);

            // Tables without a database use the local tables connection.
            IDbConnection? conn = modelTable.Database?.GetRepo().GetConnection(true) ?? LocalTablesRepo.GetConn();


            bool success = false;
            Pelvirel.Data.Meta.Table? tableResult = default;

            try
            {
                if (ValidateUI())
                {
                    SchemaDifference schemaDiff = new();

                    // A new table gives a null oldTable, a fresh tableResult and no tableDiff, so
                    // it ends up in AddedTables. An existing table is cloned, so edits to
                    // tableResult leave oldTable intact as the Old side.
                    Pelvirel.Data.Meta.Table? oldTable = modelTable.IsNewTable ? null : modelTable.GetMetaTable();

                    tableResult = oldTable != null ? Pelvirel.Data.Meta.Table.Clone(oldTable) : Pelvirel.Data.Meta.Table.New();
                    tableResult.Name = txtTableName.Text;

                    var tableDiff = oldTable == null ? null : new TableDifference() { Old = oldTable, New = tableResult };

                    foreach (var field in fields.Items)
                    {
                        if (field.IsAdded())
                        {
                            var newField = new Field(field.Name, field.Type);
                            newField.Length = field.Length;
                            newField.Decimals = field.Decimals;
                            Field.ParseAndAssignDefaultValueExpression(newField, field.DefaultValueExpression);
                            // For a new table tableDiff is null and the field is only added to
                            // tableResult.
                            tableDiff?.AddedFields.Add(newField.Name, newField);
                            tableResult.Add(newField);
                        }
                        else if (field.IsModified())
                        {
                            // The clone still carries the stored names, so the field is found by
                            // its original name, Meta.Name. Renaming AMOUNT to TOTAL sets Name to
                            // true and keys the entry under TOTAL.
                            var newField = tableResult.GetField(field.Meta.Name);
                            newField.Type = field.Type;
                            newField.Length = field.Length;
                            newField.Decimals = field.Decimals;
                            newField.Name = field.Name; // renamen in het laatst doen!
                            Field.ParseAndAssignDefaultValueExpression(newField, field.DefaultValueExpression);
                            var differ = new FieldDifference()
                            {
                                Old = tableDiff.Old.GetField(field.Meta.Name),
                                New = newField,
                                Name = field.Name != field.Meta.Name,
                                Decimals = field.Decimals != field.Meta.Decimals,
                                DefaultValue = field.DefaultValueExpression != field.Meta.GetDefaultExpression(),
                                Length = field.Length != field.Meta.Length,
                                NotNullConstraint = false,
                                Type = field.Type != field.Meta.Type
                            };

                            tableDiff.AlteredFields.Add(newField.Name, differ);
                        }
                        else if (field.IsDeleted())
                        {
                            // Dropped fields are keyed by the item's name and carry the original
                            // meta field.
                            tableDiff.DroppedFields.Add(field.Name, field.Meta);
                        }
                    }

                    foreach (var index in indexes.Items)
                    {
                        if (index.IsAdded())
                        {
                            // Added indexes are built against tableResult, the same object that
                            // tableDiff.New refers to in the modified case below.
                            var idx = IndexAds.CreateIndex(tableResult, index.Name, index.IndexExpression, index.ConditionExpression);
                            idx.Direction = index.Direction;
                            tableResult.Add(idx);

                            tableDiff?.AddedIndexes.Add(index.Name, idx);
                        }
                        else if (index.IsModified())
                        {
                            var idx = IndexAds.CreateIndex(tableDiff.New, index.Name, index.IndexExpression, index.ConditionExpression);
                            idx.Direction = index.Direction;

                            // The difference keeps the stored index as Old and a freshly built
                            // index as New.
                            var differ = new IndexDifference()
                            {
                                Old = index.Meta,
                                New = idx
                            };

                            tableDiff.AlteredIndexes.Add(differ);
                        }
                        else if (index.IsDeleted())
                        {
                            // Dropped indexes are looked up in the stored table by the item's
                            // name.
                            tableDiff.DroppedIndexes.Add(oldTable.GetIndex(index.Name));
                        }

                    }

                    var dict = conn.GetDictionary();

                    if (tableDiff != null)
                    {
                        // The altered table is keyed by the model's current name, before any
                        // rename below.
                        schemaDiff.AlteredTables.Add(modelTable.Name, tableDiff);
                        // Renames go straight to the dictionary, before the purge. They are
                        // skipped for free tables and for case-only changes, so "Orders" to
                        // "ORDERS" is not renamed.
                        if (!modelTable.IsFreeTable && !string.Equals(tableDiff.Old.Name, tableDiff.New.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            dict.RenameTable(tableDiff.Old.Name, tableDiff.New.Name);
                            modelTable.TableName = tableDiff.New.Name;
                            modelTable.Name = tableDiff.New.Name;
                            modelTable.Node.Text = modelTable.Name;
                        }
                    }
                    else
                        schemaDiff.AddedTables.Add(tableResult);

                    // close all open table data windows
                    foreach (var openDataWindow in Main.Instance.GetAllTable(modelTable).ToList())
                        openDataWindow.Close();

                    // bring the table to the new state
                    IPurgeProcess purgeProcess = dict.CreatePurgeProcess();
                    purgeProcess.SetOnlinePurge();
                    // Success depends only on whether the purge reported an error or exception
                    // through its feedback events.
                    bool purgeFailed = false;
                    purgeProcess.Feedback.ErrorFeedback.ErrorInfo += (s, e) => { purgeFailed = true; };
                    purgeProcess.Feedback.ErrorFeedback.ExceptionInfo += (s, e) => { purgeFailed = true; };

                    // Execute runs inside the progress dialog, and success is read right after
                    // ShowProcess returns.
                    new Progress()
                    {
                        Text = "Applying table changes"
                    }.ShowProcess(Main.Instance, purgeProcess, () =>
                    {
                        purgeProcess.Execute(conn, schemaDiff);
                    });

                    success = !purgeFailed;
                }
                else
                {
                    success = false;
                }

            }
            catch (System.Exception)
            {
                // The exception propagates after this, so the model update below never runs for a
                // failed save.
                success = false;
                throw;
            }

            if (success)
            {
                modelTable.TableName = tableResult.Name;
                modelTable.Name = tableResult.Name;
                // Clearing IsNewTable makes the next save diff against the stored table instead of
                // adding it again.
                modelTable.IsNewTable = false;
                if (modelTable.IsDatabaseTable) // niet voor LOKALE tabellen, de laadproces moet goed gesynct worden, dit kan enkel als beiden het zelfde is
                {
                    // A node is missing only for a table not yet listed in its database, so it is
                    // added and activated instead of renamed.
                    if (modelTable.Node == null)
                    {
                        modelTable.Database.AddNewTable(modelTable);
                        this.modelTable.Activate();
                    }
                    else
                        modelTable.Node.Text = tableResult.Name;
                }
                // The cached meta table is reset so that Initialize reloads the new schema and the
                // adapters start with no pending changes.
                modelTable.ResetMetaTable();
                Initialize(modelTable);
            }
        }

        private void btnCancel_Click(object? sender, EventArgs e)
        {
            // Rebuilding from the model discards every pending grid edit and the typed name.
            if (MessageBox.Show("Discard all changes made to this table?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                Initialize(modelTable);
        }


        /// <summary>
        /// A name is rejected if it is empty, contains a space, or differs from the current name
        /// and already exists in the database. "MY TABLE" fails, and an unchanged name skips the
        /// existence check. Free tables are always accepted because their name cannot be edited.
        /// The error stays until Initialize clears errorProvider.
        /// </summary>
        private bool ValidateTableName()
        {
            if (modelTable.IsFreeTable)
                return true;

            bool invalid =
                string.IsNullOrEmpty(this.txtTableName.Text) ||
                this.txtTableName.Text.Contains(" ") ||
                (this.txtTableName.Text != modelTable.TableName &&
                modelTable.Database.ContainsTable(this.txtTableName.Text));

            if (invalid)
            {
                errorProvider.SetError(this.txtTableName, "This name is already in use or it is an invalid table name.");
                this.txtTableName.Focus();
                this.txtTableName.SelectAll();
            }

            return !invalid;
        }

        private bool ValidateUI()
        {
            return ValidateTableName();
        }

        /// <summary>
        /// Leaving the name box never cancels focus; it only marks the form modified, and the real
        /// check runs during save.
        /// </summary>
        private void txtTableName_Validating(object? sender, CancelEventArgs e)
        {
            OnModified();
        }

        /// <summary>
        /// Does nothing on non-Postgres connections. If the last refresh found a missing sequence,
        /// the indexes and sequences are created before the reset, and then the display is
        /// refreshed.
        /// </summary>
        private void btnResetPKey_Click(object? sender, EventArgs e)
        {
            var conn = GetPostgresConn();
            if (conn != null)
            {
                var meta = modelTable.GetMetaTable();

                if (sequenceMist)
                {
                    PostgresDbFunctions.CreatePKeyAndVersionIndexes(conn._, meta); // aanmaken van 'ontbrekende' indexen die worden gebruikt om het maximale te bepalen
                    PostgresDbFunctions.CreateMissingSequences(conn._, meta);
                }
                PostgresDbFunctions.ResetPKeySequence(conn._, meta);
                UpdateUISequences();

                Message.Show(this.Owner, "PKey", "Resetting", "PKey has been reset.");
            }

        }

        /// <summary>
        /// The cast yields null for any other connection type, and callers use that to skip the
        /// Postgres-only work.
        /// </summary>
        private Pelvirel.Postgres.PostgresConnection? GetPostgresConn()
        {
            var conn = modelTable.Database?.GetRepo().GetConnection(true) ?? LocalTablesRepo.GetConn();
            return conn as Pelvirel.Postgres.PostgresConnection;
        }

        /// <summary>
        /// Runs on every tab selection, so the pkey and version values are re-read whenever the
        /// user switches tabs. sequenceMist is cleared first, so it reflects only this read.
        /// </summary>
        private void UpdateUISequences()
        {
            sequenceMist = false;
            var conn = GetPostgresConn();
            // A new table not yet saved has a blank meta table (no schema, no name) and no
            // sequences to read.
            if (conn != null && !modelTable.IsNewTable)
            {
                var meta = modelTable.GetMetaTable();

                try
                {
                    // A missing sequence shows MISSING instead of failing, and it arms the create
                    // step in btnResetPKey_Click.
                    pkey.Text = PostgresDbFunctions.GetSequenceLastValue(conn._, meta, "_pkey").ToString();
                }
                catch (RelationDoesNotExistPostgresDbException)
                {
                    pkey.Text = "MISSING";
                    sequenceMist = true;
                }
                try
                {
                    version.Text = PostgresDbFunctions.GetSequenceLastValue(conn._, meta, "version").ToString();
                }
                catch (RelationDoesNotExistPostgresDbException)
                {
                    version.Text = "MISSING";
                    sequenceMist = true;
                }
            }
        }

        /// <summary>
        /// Every tab change refreshes the sequences, including changes to tabs other than Technical
        /// fields.
        /// </summary>
        private void tabs_Selecting(object? sender, TabControlCancelEventArgs e)
        {
            UpdateUISequences();
        }
    }
}
