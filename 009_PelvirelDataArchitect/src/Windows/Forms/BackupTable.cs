/*
 * Shows a table's rows from the fhisbak backup schema (the lowercased table name plus a trailing
 * underscore), filtered by a modification-time window and a modtype, and builds rollback SQL from
 * the same filters. UpdateUI runs the select that GenerateSelectQuery produces and swaps the new
 * result set into the main grid. A RollbackFields source, created on the first run, lists the
 * table's columns with checkboxes in the side grid. Initialize must run before any button, because
 * every query reads the table field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Postgres;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    public class BackupTable : FSDockContent
    {
        private Table table;
        /// <summary>
        /// Created on the first UpdateUI and reused after that, so checkbox choices survive reruns.
        /// </summary>
        private RollbackFields rollbackFields;
        /// <summary>
        /// Result set of the last backup select. The copy-from-row buttons read _MODTIME from it.
        /// </summary>
        private Pelvirel.DbTable backupTable;

        public BackupTable()
        {
            InitializeComponent();

            grid.FillWithFakeCells = false;

            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.icons8_Database.GetHicon());

            Main.Instance.Theme.ApplyTo(toolStrip1);
            // Hosts each date picker in the toolstrip directly after its label by inserting at the
            // label's index plus one.
            toolStrip1.Items.Insert(toolStrip1.Items.IndexOf(lblFrom) + 1, new ToolStripControlHost(vanaf));
            toolStrip1.Items.Insert(toolStrip1.Items.IndexOf(lblTo) + 1, new ToolStripControlHost(tot));

            // Defaults are ALL modtypes, ALL versions and the last 24 hours.
            cbModtype.SelectedIndex = 0;
            cbVersion.SelectedIndex = 0;
            vanaf.Value = DateTime.Now - TimeSpan.FromDays(1);
            tot.Value = DateTime.Now;
        }

        /// <summary>
        /// Sets the window title from the table, database and server, then runs the first query.
        /// </summary>
        internal void Initialize(Table table)
        {
            this.table = table;
            if (table != null)
                this.Text = table.Name + " - " + table.Database.Name + " / " + table.Database.GetRepo().GetConnection(true).GetServerNaam() + " Backup";

            UpdateUI();
        }

        void UpdateUI()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The repo connection is cast to PostgresConnection, and the select is passed as
                // raw SQL text.
                var query = (table.Database.GetRepo().GetConnection(true) as PostgresConnection).CreateQuery();
                query.SetSqlRaw(GenerateSelectQuery());

                // Closes the previous result before replacing it, so only one result set is held
                // at a time.
                backupTable?.Close();
                backupTable = query.Execute();

                query.Close();

                var view = new SqlDataView(backupTable, grid, null, true);

                grid.VirtualDataSource = view;
                // The ?? keeps the same RollbackFields instance across reruns.
                gridFields.VirtualDataSource = rollbackFields ?? (rollbackFields = new RollbackFields(gridFields, table));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With version ALL (index 0), it returns every matching backup row. Otherwise, distinct on
        /// (_pkey) ordered by _version asc or desc keeps one row per key, and the outer query
        /// re-sorts by _modtime desc. For example, a key with versions 1, 2 and 3 in range yields
        /// version 1 for OLDEST and version 3 for NEWEST.
        /// </summary>
        private string GenerateSelectQuery()
        {
            if (cbVersion.SelectedIndex == 0)
                return $"select * from fhisbak.{table.Name.ToLower()}_ where _modtime between '{GetVanaf()}' and '{GetTot()}' and _modtype in ({GetModtypes()}) order by _modtime desc, _pkey asc";

            return $"select * from (select distinct on (_pkey) * from fhisbak.{table.Name.ToLower()}_ where _modtime between '{GetVanaf()}' and '{GetTot()}' and _modtype in ({GetModtypes()}) order by _pkey asc, _version { GetVersionSort() }) a order by _modtime desc, _pkey";
        }

        /// <summary>
        /// Seconds are kept and milliseconds are forced to .000, and the end bound uses .999, so
        /// the between range covers whole seconds. For example, pickers at 10:00:00 and 10:05:00
        /// give 10:00:00.000 to 10:05:00.999. The invariant culture keeps this text format fixed.
        /// </summary>
        private string GetVanaf()
        {
            return vanaf.Value.ToString("yyyy-MM-dd HH:mm:ss.000", System.Globalization.CultureInfo.InvariantCulture);
        }

        private string GetTot()
        {
            return tot.Value.ToString("yyyy-MM-dd HH:mm:ss.999", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Maps the combobox order ALL, DELETED, UPDATED to the _modtype lists "0, 1", "1" and "0".
        /// Any other index yields 999.
        /// </summary>
        private string GetModtypes()
        {
            switch(cbModtype.SelectedIndex)
            {
                case 0: return "0, 1";
                case 1: return "1";
                case 2: return "0";
                default: return "999";
            }
        }
        /// <summary>
        /// OLDEST (index 1) sorts versions ascending. Every other index, including ALL, gives desc.
        /// </summary>
        private string GetVersionSort()
        {
            if (cbVersion.SelectedIndex == 1)
                return "asc";
            return "desc";
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private async void btnRollback_Click(object sender, EventArgs e)
        {
            // Rollback needs an explicit OLDEST or NEWEST choice, because with ALL GetVersionSort
            // would still return desc.
            if(cbVersion.SelectedIndex == 0)
            {
                MessageBox.Show("First select which row version you want to rollback. Oldest or Newest?", "Missing input", MessageBoxButtons.OK, MessageBoxIcon.Question);
                cbVersion.Focus();
                return;
            }

            var selectedFields = rollbackFields.GetSelectedFields().ToList();
            var table = this.table.Name.ToLower();
            // Joins every listed column name with ", ". Aggregate needs at least one element.
            var all = rollbackFields.GetAllFields().Aggregate((a, b) => a + ", " + b);
            var fields = selectedFields.Count == 0 ? null : rollbackFields.GetSelectedFields().Aggregate((a, b) => a + ", " + b);
            var excluded = selectedFields.Count == 0 ? null : rollbackFields.GetSelectedFields().Select(a => "EXCLUDED." + a).Aggregate((a, b) => a + ", " + b);
            // isExcluded is true when more than one field is checked, since the joined list then
            // contains a comma.
            var isExcluded = selectedFields.Count == 0 ? false : fields.IndexOf(',') > 0;
            // With nothing checked, the clause is "do nothing", so only keys missing from the
            // table are reinserted. With one field checked, it becomes "update set a =
            // EXCLUDED.a". With several, it becomes "update set (a, b) = (EXCLUDED.a,
            // EXCLUDED.b)".
            var conflict = selectedFields.Count == 0 ? " nothing" : isExcluded ? $"update set ({fields}) = ({excluded})" : "update set " + fields + " = " + excluded;

            // Per _pkey, takes the chosen version from the same time window and modtype filter,
            // and inserts it with _pkey plus all listed columns.
            string backupText = $"insert into {table} (_pkey, {all})\r\n(\r\nselect distinct ON (_pkey) _pkey, {all}\r\nFROM fhisbak.{table}_\r\nwhere _modtime between '{GetVanaf()}' and '{GetTot()}' and _modtype in ({GetModtypes()})\r\norder by _pkey, _version { GetVersionSort() }\r\n)\r\non conflict (_pkey) do" + "\r\n" + conflict;

            // The statement is handed to OpenQuery as query text. It is not run here.
            await Main.Instance.OpenQuery(Query.NewQuery(backupText, true, false), false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        internal ToolStrip toolStrip1;
        internal SeltaTroControl grid;
        private ToolStripButton btnRun;
        private ToolStripComboBox cbVersion;
        private FSDateTimePicker vanaf;
        private FSDateTimePicker tot;
        private ToolStripLabel lblFrom;
        private ToolStripLabel lblTo;
        private ToolStripComboBox cbModtype;
        private ToolStripButton btnRollback;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        internal SeltaTroControl gridFields;
        private Splitter splitter1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem runToolStripMenuItem;
        private ToolStripButton btnAsQuery;
        private void InitializeComponent()
        {
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo1 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo2 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbModtype = new System.Windows.Forms.ToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.btnKopieNaarVanaf = new System.Windows.Forms.ToolStripButton();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cbVersion = new System.Windows.Forms.ToolStripComboBox();
            this.btnRollback = new System.Windows.Forms.ToolStripButton();
            this.btnAsQuery = new System.Windows.Forms.ToolStripButton();
            this.grid = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.vanaf = new System.Windows.Forms.FSDateTimePicker();
            this.tot = new System.Windows.Forms.FSDateTimePicker();
            this.gridFields = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRun,
            this.toolStripLabel1,
            this.cbModtype,
            this.lblFrom,
            this.btnKopieNaarVanaf,
            this.lblTo,
            this.toolStripButton1,
            this.toolStripLabel2,
            this.cbVersion,
            this.btnRollback,
            this.btnAsQuery});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1006, 31);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRun
            // 
            this.btnRun.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Play_24;
            this.btnRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(55, 28);
            this.btnRun.Text = "(F5)";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 28);
            this.toolStripLabel1.Text = "Modtype:";
            // 
            // cbModtype
            // 
            this.cbModtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModtype.Items.AddRange(new object[] {
            "ALL",
            "DELETED",
            "UPDATED"});
            this.cbModtype.Name = "cbModtype";
            this.cbModtype.Size = new System.Drawing.Size(130, 31);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblFrom.Size = new System.Drawing.Size(48, 28);
            this.lblFrom.Text = "From:";
            // 
            // btnKopieNaarVanaf
            // 
            this.btnKopieNaarVanaf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopieNaarVanaf.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Import_16;
            this.btnKopieNaarVanaf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnKopieNaarVanaf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopieNaarVanaf.Name = "btnKopieNaarVanaf";
            this.btnKopieNaarVanaf.Size = new System.Drawing.Size(23, 28);
            this.btnKopieNaarVanaf.ToolTipText = "Copy from active row";
            this.btnKopieNaarVanaf.Click += new System.EventHandler(this.btnKopieNaarVanaf_Click);
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblTo.Size = new System.Drawing.Size(32, 28);
            this.lblTo.Text = "To:";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Import_16;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton1.ToolTipText = "Copy from active row";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripLabel2.Size = new System.Drawing.Size(58, 28);
            this.toolStripLabel2.Text = "Version:";
            // 
            // cbVersion
            // 
            this.cbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVersion.Items.AddRange(new object[] {
            "ALL",
            "OLDEST",
            "NEWEST"});
            this.cbVersion.Name = "cbVersion";
            this.cbVersion.Size = new System.Drawing.Size(121, 31);
            // 
            // btnRollback
            // 
            this.btnRollback.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRollback.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Database_Rollback_24;
            this.btnRollback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRollback.Name = "btnRollback";
            this.btnRollback.Size = new System.Drawing.Size(169, 28);
            this.btnRollback.Text = "Generate rollback query…";
            this.btnRollback.Click += new System.EventHandler(this.btnRollback_Click);
            // 
            // btnAsQuery
            // 
            this.btnAsQuery.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_SQL_24;
            this.btnAsQuery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAsQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAsQuery.Name = "btnAsQuery";
            this.btnAsQuery.Size = new System.Drawing.Size(90, 28);
            this.btnAsQuery.Text = "As query…";
            this.btnAsQuery.Click += new System.EventHandler(this.btnAsQuery_Click);
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.SystemColors.Control;
            this.grid.DefaultFixedRowHeight = 24;
            this.grid.DefaultRowHeight = 20;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.FlexibeleKolommen = true;
            this.grid.FlexibeleKolommenIgnoreFrozen = true;
            this.grid.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid.FSStyle = Pelvirel.Windows.Forms.Grid.SeltaTroStyle.Modern;
            this.grid.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grid.HasGridLines = false;
            this.grid.HasSortOrder = true;
            this.grid.IsSorted = false;
            this.grid.Location = new System.Drawing.Point(0, 31);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
            this.grid.MinColumnWidth = ((short)(0));
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.SelectRows = false;
            this.grid.Size = new System.Drawing.Size(706, 475);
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
            // 
            // vanaf
            // 
            this.vanaf.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vanaf.CustomFormat = "yyyy MMMM dd - HH:mm:ss";
            this.vanaf.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.vanaf.Location = new System.Drawing.Point(12, 34);
            this.vanaf.Name = "vanaf";
            this.vanaf.Size = new System.Drawing.Size(200, 20);
            this.vanaf.TabIndex = 6;
            this.vanaf.ValueAsTime = new System.DateTime(2019, 11, 22, 10, 24, 51, 330);
            // 
            // tot
            // 
            this.tot.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot.CustomFormat = "yyyy MMMM dd - HH:mm:ss";
            this.tot.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tot.Location = new System.Drawing.Point(218, 34);
            this.tot.Name = "tot";
            this.tot.Size = new System.Drawing.Size(200, 20);
            this.tot.TabIndex = 7;
            this.tot.ValueAsTime = new System.DateTime(2019, 11, 22, 10, 24, 51, 330);
            // 
            // gridFields
            // 
            this.gridFields.BackColor = System.Drawing.SystemColors.Control;
            this.gridFields.DefaultFixedRowHeight = 24;
            this.gridFields.DefaultRowHeight = 20;
            this.gridFields.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridFields.FlexibeleKolommen = true;
            this.gridFields.FlexibeleKolommenIgnoreFrozen = true;
            this.gridFields.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridFields.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridFields.HasGridLines = false;
            this.gridFields.HasSortOrder = true;
            this.gridFields.Issortable = true;
            this.gridFields.IsSorted = false;
            this.gridFields.Location = new System.Drawing.Point(706, 31);
            this.gridFields.Margin = new System.Windows.Forms.Padding(0);
            this.gridFields.MinColumnWidth = ((short)(0));
            this.gridFields.Name = "gridFields";
            this.gridFields.Size = new System.Drawing.Size(300, 475);
            this.gridFields.TabIndex = 8;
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
            this.gridFields.TableStyle = styleInfo2;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(703, 31);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 475);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 31);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(497, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runToolStripMenuItem});
            this.fileToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.fileToolStripMenuItem.MergeIndex = 90;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.fileToolStripMenuItem.Text = "Query";
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.runToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.runToolStripMenuItem.Text = "Run";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
            // 
            // BackupTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 506);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tot);
            this.Controls.Add(this.vanaf);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.gridFields);
            this.Controls.Add(this.toolStrip1);
            this.Name = "BackupTable";
            this.Text = "BackupTable";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The Run menu item carries the F5 shortcut and reruns the same select as btnRun.
        /// </summary>
        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Virtual data source for gridFields. Grid rows start at 1, column 1 is a checkbox and
        /// column 2 is the field name. The checks dictionary is keyed by field name, and a missing
        /// entry counts as unchecked.
        /// </summary>
        private class RollbackFields : IVirtualDataSource
        {
            private List<string> fields = new List<string>();
            private Dictionary<string, bool> checks = new Dictionary<string, bool>();

            public IEnumerable<string> GetSelectedFields()
            {
                return from v in checks where v.Value select v.Key;
            }
            public IEnumerable<string> GetAllFields() => fields;

            private SeltaTroControl grid;
            private Table table;
            private Meta.Table meta;

            public RollbackFields(SeltaTroControl grid, Table table)
            {
                this.grid = grid;
                this.table = table;
                this.meta = table.GetMetaTable();
                // Leaves out _version, _pkey and external fields. _pkey is added separately in the
                // rollback insert.
                this.fields = meta.GetAllFields().Where(f => f.NameLower != "_version" && f.NameLower != "_pkey" && !f.External).Select(f => f.Name).ToList();
            }

            public void DefineColumns(ColumnStyleInfoCollection columns)
            {
                ColumnStyleInfo col = new ColumnStyleInfo("", typeof(bool), 32);
                columns.Add(col);

                col = new ColumnStyleInfo("FIELDS to ROLLBACK", typeof(string), 240);
                col.Enabled = false;
                col.ReadOnly = true;

                columns.Add(col);
            }

            public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
            {
                // Row 1 maps to fields[0].
                string field = fields[rowIndex - 1];

                if (colIndex == 1)
                    return checks.TryGetValue(field, out var value) && value;

                else if (colIndex == 2)
                    return field;

                return null;
            }

            public int GetRowCount()
            {
                return fields.Count;
            }

            /// <summary>
            /// The row value is the zero-based field index.
            /// </summary>
            public int GetRowValue(int rowIndex)
            {
                return rowIndex - 1;
            }

            public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
            {
                // Only the checkbox column stores edits. The name column is read-only.
                if (colIndex == 1)
                {
                    checks[fields[rowIndex - 1]] = (bool)newValue;
                }
            }

            public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
            {
            }
        }

        /// <summary>
        /// Opens the current select, with its filters filled in, as query text.
        /// </summary>
        private async void btnAsQuery_Click(object sender, EventArgs e)
        {
            await Main.Instance.OpenQuery(Query.NewQuery(GenerateSelectQuery(), true, false), false);
        }

        private ToolStripButton btnKopieNaarVanaf;
        /// <summary>
        /// Copies the _MODTIME of the active grid row into the From picker. When OrderKeyGoto
        /// cannot position the backup result on that row, the picker is left unchanged.
        /// </summary>
        private void btnKopieNaarVanaf_Click(object sender, EventArgs e)
        {
            if (backupTable.OrderKeyGoto(grid.ActiveRowValue))
                vanaf.Value = backupTable.FieldGetTS("_MODTIME");
        }

        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Same as the From copy, but fills the To picker.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (backupTable.OrderKeyGoto(grid.ActiveRowValue))
                tot.Value = backupTable.FieldGetTS("_MODTIME");
        }
    }
}
