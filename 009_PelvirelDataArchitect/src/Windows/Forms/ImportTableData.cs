/*
 * Lets the user open a local .adt, .dbf or .csv file, preview its rows in one grid and edit the
 * list of fields to import in a second grid, then create a new table from those fields and copy
 * the rows into it. Control flows from openSourceFile_Click through OpenSourceFile to
 * ActivateSource, which stores the SourceReader, builds the preview and binds a
 * TablePropertiesFields list to gridFields through UpdateUIFields. The field list can be edited,
 * extended, trimmed or replaced by the layout of an existing table chosen in the filtered combo
 * box. ImportToNewTable asks for a name and creates the table through a purge process. It then
 * writes the rows under a progress window and, when no error was reported, adds the table to the
 * model. The source, preview and field list are filled only by ActivateSource; the buttons that
 * use them stay disabled until then.
 */
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Repo;
using Pelvirel.Data.Meta;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Data.Importing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using Pelvirel.Data.Architect.Properties;
using Pelvirel;
using Pelvirel.Business;
using Pelvirel.Ads.Process;
using Pelvirel.UI.GUI;
using Pelvirel.Application.Views.GridControl.Styles;
using Database = Pelvirel.Data.Architect.Model.Database;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    using Resources = Pelvirel.Data.Architect.Properties.Resources;

    /// <summary>
    /// Dialog that handles TableData importation
    /// </summary>
    internal class ImportTableData : FSDockContent, IDatabaseView
    {
        /// <summary>
        /// The model database the form works on: it supplies the names for the combo box and the
        /// repo connection for reading and creating tables, and it receives the new model table.
        /// </summary>
        Database database;
        TablePropertiesFields fieldProperties;
        /// <summary>
        /// Reader for the opened file; null until a file with a recognised extension is opened,
        /// which importToNewTable_Click checks before importing.
        /// </summary>
        SourceReader source;
        /// <summary>
        /// Preview over gridTableView; a new one replaces it each time a source is activated.
        /// </summary>
        ImportTableView importTableView;
        /// <summary>
        /// Sorted table names, built on the first request and then reused, so tables added to the
        /// database later are not offered.
        /// </summary>
        List<string> autoCompleteTables;

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Explicit Interface Properties

        /// <summary>
        /// Gives IDatabaseView callers the database this form was opened for.
        /// </summary>
        Database IDatabaseView.Database
        {
            get { return database; }
        }

        #endregion

        #region Form Variables
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openSourceFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAddItem;
        private System.Windows.Forms.ToolStripButton btnRemoveItem;
        private System.Windows.Forms.ToolStripComboBox cbTable;
        private SplitContainer splitContainer1;
        internal SeltaTroControl gridTableView;
        internal SeltaTroControl gridFields;
        private ToolStripButton importToNewTable;
        private ToolStripButton mergeIntoTable;
        private Label previewTitle;
        private Label fieldsTitle;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem shortcutsToolStripMenuItem;
        private ToolStripMenuItem insertNewItemToolStripMenuItem;
        private ToolStripButton applyBasedOnTable;
        private ToolStripLabel baseOnTable;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because the following lines use the controls it
        /// creates. The caption combines the database name with the server name of its repo
        /// connection.
        /// </summary>
        public ImportTableData( Database database )
        {
            this.database = database;
            this.InitializeComponent();
            this.Icon = System.Drawing.Icon.FromHandle( Resources.icons8_Import_16.GetHicon() );
            this.gridFields.FillWithFakeCells = false;
            this.ShowIcon = false;

            Main.Instance.Theme.ApplyTo( toolStrip1 );
            Text = "Import Table - " + database.Name + " - " + database.GetRepo().GetConnection( true ).GetServerNaam();

            // A grid can be given a new context menu after construction, so the theme is applied
            // again on each change instead of once here.
            this.gridFields.ContextMenuStripChanged += delegate
            {
                Main.Instance.Theme.ApplyTo( ( ToolStrip )this.gridFields.ContextMenuStrip );
            };
            this.gridTableView.ContextMenuStripChanged += delegate
            {
                Main.Instance.Theme.ApplyTo( ( ToolStrip )this.gridTableView.ContextMenuStrip );
            };
            this.gridFields.CurrentCellMoved += GridFields_CurrentCellMoved;
        }

        /// <summary>
        /// Keeps the preview in step with the field list: the moved row is turned into a row id,
        /// the matching Field is looked up in the grid's TablePropertiesFields source, and the
        /// preview's current cell is moved to that field.
        /// </summary>
        private void GridFields_CurrentCellMoved( object sender, GridCurrentCellMovedEventArgs e )
        {
            SeltaTroControl g = ( SeltaTroControl )sender;
            TablePropertiesFields tablePropFields = g?.VirtualDataSource as TablePropertiesFields;
            // The grid is sortable, so the visual row index is converted to a row id before the
            // lookup; using the index directly would pick the wrong field after sorting.
            int rowId = g.RowIndexToRowId( e.RowIndex, true, false );
            Field field = tablePropFields.GetFieldByRowId( rowId );
            this.importTableView.MoveCurrentCellTo( field );
        }
        #region Form Events
        private void openSourceFile_Click( object sender, System.EventArgs e )
        {
            // Only one existing file can be chosen; the filter lists three extensions, but a typed
            // name can still carry another one, which OpenSourceFile ignores.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            openFileDialog.Multiselect = false;
            openFileDialog.Filter = "Local tables|*.adt;*.dbf;*.csv";
            OpenFileDialog dlg = openFileDialog;
            if ( dlg.ShowDialog( this ) == DialogResult.OK )
            {
                OpenSourceFile( dlg.FileName );
            }
        }

        private void OpenSourceFile( string filename )
        {
            // The extension is lower-cased so that ".DBF" and ".dbf" are treated the same. Any
            // other extension (a name typed in the dialog) leaves source null and opens nothing.
            string ext = Path.GetExtension( filename ).ToLower();
            SourceReader source = null;
            switch ( ext )
            {
                case ".adt":
                case ".dbf":
                    //db srce
                    source = new DbTableSourceReader( LocalTablesRepo.GetConn().OpenTableAbs( filename, true, false ) );
                    break;

                case ".csv":
                    //csv src
                    source = new CSVSourceReader( filename );
                    break;
            }
            if ( source != null )
            {
                ActivateSource( source );
            }
        }


        #endregion

        private void ActivateSource( SourceReader source )
        {
            // Must be assigned before UpdateUIFields, which reads this field to get the metadata
            // of the source.
            this.source = source;
            // The preview is built and initialised before the field list, and the title label
            // appears only once there is data to show.
            this.importTableView = new ImportTableView( this.gridTableView, source );
            this.importTableView.Initialize();
            this.previewTitle.Visible = true;

            this.UpdateUIFields();
            // These buttons are enabled only now because their handlers use source and
            // fieldProperties, which are null before a file is opened.
            this.importToNewTable.Enabled = true;
            this.btnAddItem.Enabled = true;
            this.btnRemoveItem.Enabled = true;
        }

        private void UpdateUIFields()
        {
            // The field list is built from the source's meta table; its options are set before
            // Initialize, and only then is it bound as the grid's virtual data source, which
            // GridFields_CurrentCellMoved later casts back.
            this.fieldProperties = new TablePropertiesFields( source.GetMetaTable(), gridFields );
            fieldProperties.EnableColumn = true;
            fieldProperties.PrimaryKeyColumn = true;
            fieldProperties.DeleteRemovesRow = true;
            fieldProperties.Initialize();
            gridFields.VirtualDataSource = fieldProperties;
            this.fieldsTitle.Visible = true;
        }

        private void btnAddItem_Click( object sender, EventArgs e )
        {
            // Also wired to the Insert shortcut menu item in InitializeComponent.
            this.fieldProperties.AppendItem( 0 );
        }

        private void btnRemoveItem_Click( object sender, EventArgs e )
        {
            this.fieldProperties.DeleteItems();
        }

        private List<string> GetBasedOnTables()
        {
            if ( autoCompleteTables == null )
            {
                // Names are sorted with the default string order, so for example "orders" and
                // "Customer" are listed as "Customer", "orders".
                autoCompleteTables = database.Tables.ChildTables.Items.Select( t => t.Name ).OrderBy( a => a ).ToList();
            }
            return autoCompleteTables;
        }

        private void cbTable_DropDown( object sender, EventArgs e )
        {
            // The list is filled on the first drop-down; a filter that matched nothing also leaves
            // it empty, so the next drop-down shows all names again.
            if ( cbTable.Items.Count == 0 )
            {
                ( ( ComboBox )cbTable.Control ).DataSource = GetBasedOnTables();
            }
        }
        private void cbTable_KeyDown( object sender, KeyEventArgs e )
        {
            // Enter closes the list and moves focus to the Apply button, and the key press is
            // suppressed so it goes no further; KeyUp marks Enter handled as well.
            if ( e.KeyCode == Keys.Enter )
            {
                this.cbTable.DroppedDown = false;
                this.applyBasedOnTable.Select();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Filters the names as the user types with a case-insensitive substring match: typing
        /// "ord" keeps "Orders" and "PurchaseOrders". An empty or whitespace text restores the full
        /// list.
        /// </summary>
        private void cbTable_TextUpdate( object sender, EventArgs e )
        {
            ComboBox combo = ( ComboBox )cbTable.Control;
            string filter = cbTable.Text;
            if ( string.IsNullOrWhiteSpace( filter ) )
            {
                combo.DataSource = GetBasedOnTables();
            }
            else
            {
                ( ( ComboBox )cbTable.Control ).DataSource = GetBasedOnTables().FindAll(
                    name => name.IndexOf( filter, StringComparison.InvariantCultureIgnoreCase ) >= 0
                );
            }
            combo.DroppedDown = true;
            // Assigning DataSource can select an item and replace the typed text, so the selection
            // is cleared, the typed text is restored and the caret is put at its end so typing can
            // continue.
            combo.SelectedIndex = -1;
            combo.Text = filter;
            combo.SelectionStart = filter.Length;
            combo.SelectionLength = 0;
            // Apply is enabled only when the text exactly matches a key in the database's table
            // list.
            applyBasedOnTable.Enabled = FString.IsSet( filter ) && database.Tables.ChildTables.ContainsKey( filter );
        }

        private void cbTable_Validating( object sender, CancelEventArgs e )
        {
            // As we are already handling the TextUpdate events, we don't have an addiontale handling in the validating.
            // It just would make the interaction more 'clumpsy'.
            e.Cancel = FString.IsSet( cbTable.Text ) && !database.Tables.ChildTables.ContainsKey( cbTable.Text );
        }

        private void cbTable_KeyUp( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Enter )
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void baseOnTable_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Does nothing before a file is opened. The button is enabled by a check on the model's
        /// table list, but the table is looked up through the repo, so a name found in one but not
        /// the other ends in the error message.
        /// </summary>
        private void applyBasedOnTable_Click( object sender, EventArgs e )
        {
            if ( fieldProperties != null )
            {
                Pelvirel.Data.Meta.Table t = database.GetRepo().GetTable( cbTable.Text );
                if ( t != null )
                {
                    fieldProperties.ApplyBaseTable( t );
                    this.gridFields.Focus();
                }
                else
                {
                    MessageBox.Show( this, "Unknown table '" + cbTable.Text + "'", "Apply base table", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }

        private void cbTable_SelectedIndexChanged( object sender, EventArgs e )
        {
            string baseTableName = this.cbTable.Text;
            // Picking a name from the list does not raise TextUpdate, so the Apply state is also
            // updated here.
            applyBasedOnTable.Enabled = FString.IsSet( baseTableName ) && database.Tables.ChildTables.ContainsKey( baseTableName );
        }

        private void importToNewTable_Click( object sender, EventArgs e )
        {
            if ( this.source != null )
            {
                ImportToNewTable();
            }
        }

        private void ImportToNewTable()
        {
            // Shared by the error handlers of both the purge and the copy step; any reported error
            // turns it false.
            bool success = true;
            string tableName = "NEWTABLE";
            // "NEWTABLE" is only the suggested name; the dialog can change it through the ref
            // argument, and cancelling ends the import without changes.
            if ( RequestNewTableName.Request( this, database, ref tableName ) == DialogResult.OK )
            {
                SchemaDifference diff = new SchemaDifference();
                Pelvirel.Data.Meta.Table newTable = Pelvirel.Data.Meta.Table.New();
                newTable.Name = tableName;
                List<Field> sourceFields = new List<Field>();
                // Only enabled rows become fields; each copies name, type, length, decimals and
                // default value, and its source meta field is added to sourceFields in the same
                // order so the writer can pair target and source fields.
                foreach ( TablePropertiesFields.Field f in this.fieldProperties.Items )
                {
                    if ( f.Enabled )
                    {
                        Field field = new Field( f.Name, f.Type );
                        field.Length = f.Length;
                        field.Decimals = f.Decimals;
                        Field.ParseAndAssignDefaultValueExpression( field, f.DefaultValueExpression );
                        newTable.Add( field );

                        sourceFields.Add( f.Meta );
                    }
                }
                // The difference holds only this added table, so executing it creates the table
                // and nothing else.
                diff.AddedTables.Add( newTable );

                IDbConnection conn = database.GetRepo().GetConnection( true );
                IPurgeProcess process = conn.GetDictionary().CreatePurgeProcess();
                string purgeError = "";
                // Errors are collected as text rather than thrown here, so the purge runs to its
                // end before any failure is reported.
                process.Feedback.ErrorFeedback.ErrorInfo += ( s, e ) =>
                {
                    success = false;
                    purgeError += e.Subject.ToString() + "\r\n";
                };
                process.Feedback.ErrorFeedback.ExceptionInfo += ( s, e ) =>
                {
                    success = false;
                    purgeError += e.Message + "\r\n";
                };

                // Online purge mode is set before Execute.
                process.SetOnlinePurge();
                process.Execute( conn, diff );

                if ( success )
                {
                    Progress progress = new Progress();
                    progress.Text = "Importing to new table";
                    BusinessProcessCancelFeedbackContainer feedback = new BusinessProcessCancelFeedbackContainer();
                    feedback.ErrorFeedback.ErrorInfo += ( s, e ) =>
                    {
                        success = false;
                        purgeError += e.Subject.ToString() + "\r\n";
                    };
                    feedback.ErrorFeedback.ExceptionInfo += ( s, e ) =>
                    {
                        success = false;
                    };
                    progress.ShowProcess( Main.Instance, feedback, () =>
                    {
                        // The new table is opened by name after the purge created it, and the
                        // finally block closes it even if the write throws.
                        DbTable localTable = database.GetRepo().GetConnection( true ).OpenTable( newTable.Name );
                        try
                        {
                            // Rows are copied in batches of 1000. A copy error clears success; the
                            // progress window throws a copy exception once it closes, and a copy
                            // error's text is thrown below with the purge errors.
                            DbTableWriter.Write( feedback, localTable, source, newTable.GetAllFields(), sourceFields, 1000 );
                        }
                        finally
                        {
                            localTable.Close();
                        }
                    } );
                }
                // Purge and copy errors are raised only here, after the copy step. When the purge
                // reported any error, success is already false, so no rows were copied and the new
                // table is not added to the model; the collected messages become the exception text.
                if ( !string.IsNullOrEmpty( purgeError ) ) throw new Exception( purgeError );

                // The model table is added and activated only when neither step reported an error;
                // it gets the "public" schema and the same value for both TableName and Name.
                if ( success )
                {
                    Pelvirel.Data.Architect.Model.Table t = new Pelvirel.Data.Architect.Model.Table( database, null );
                    t.Schema = "public";
                    t.TableName = t.Name = newTable.Name;
                    t.Database.AddNewTable( t );
                    t.Activate();
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportTableData));
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo1 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo2 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.openSourceFile = new System.Windows.Forms.ToolStripButton();
            this.importToNewTable = new System.Windows.Forms.ToolStripButton();
            this.mergeIntoTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddItem = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveItem = new System.Windows.Forms.ToolStripButton();
            this.applyBasedOnTable = new System.Windows.Forms.ToolStripButton();
            this.cbTable = new System.Windows.Forms.ToolStripComboBox();
            this.baseOnTable = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridTableView = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.previewTitle = new System.Windows.Forms.Label();
            this.gridFields = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.fieldsTitle = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.shortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertNewItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTableView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSourceFile,
            this.importToNewTable,
            this.mergeIntoTable,
            this.toolStripSeparator1,
            this.btnAddItem,
            this.btnRemoveItem,
            this.applyBasedOnTable,
            this.cbTable,
            this.baseOnTable});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(935, 31);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // openSourceFile
            // 
            this.openSourceFile.AutoToolTip = false;
            this.openSourceFile.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Open_24;
            this.openSourceFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openSourceFile.Name = "openSourceFile";
            this.openSourceFile.Size = new System.Drawing.Size(124, 28);
            this.openSourceFile.Text = "Open Source File";
            this.openSourceFile.Click += new System.EventHandler(this.openSourceFile_Click);
            // 
            // importToNewTable
            // 
            this.importToNewTable.AutoToolTip = false;
            this.importToNewTable.Enabled = false;
            this.importToNewTable.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Save_24;
            this.importToNewTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importToNewTable.Name = "importToNewTable";
            this.importToNewTable.Size = new System.Drawing.Size(143, 28);
            this.importToNewTable.Text = "Import to New Table";
            this.importToNewTable.Click += new System.EventHandler(this.importToNewTable_Click);
            // 
            // mergeIntoTable
            // 
            this.mergeIntoTable.AutoToolTip = false;
            this.mergeIntoTable.Enabled = false;
            this.mergeIntoTable.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Save_24;
            this.mergeIntoTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeIntoTable.Name = "mergeIntoTable";
            this.mergeIntoTable.Size = new System.Drawing.Size(124, 28);
            this.mergeIntoTable.Text = "Merge into Table";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnAddItem
            // 
            this.btnAddItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddItem.Enabled = false;
            this.btnAddItem.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Add_Row;
            this.btnAddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(28, 28);
            this.btnAddItem.ToolTipText = "Add new item";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveItem.Enabled = false;
            this.btnRemoveItem.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Delete_Row;
            this.btnRemoveItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(28, 28);
            this.btnRemoveItem.ToolTipText = "Delete item";
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // applyBasedOnTable
            // 
            this.applyBasedOnTable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.applyBasedOnTable.AutoToolTip = false;
            this.applyBasedOnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.applyBasedOnTable.Enabled = false;
            this.applyBasedOnTable.Image = ((System.Drawing.Image)(resources.GetObject("applyBasedOnTable.Image")));
            this.applyBasedOnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.applyBasedOnTable.Name = "applyBasedOnTable";
            this.applyBasedOnTable.Size = new System.Drawing.Size(42, 28);
            this.applyBasedOnTable.Text = "Apply";
            this.applyBasedOnTable.Click += new System.EventHandler(this.applyBasedOnTable_Click);
            // 
            // cbTable
            // 
            this.cbTable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cbTable.Name = "cbTable";
            this.cbTable.Size = new System.Drawing.Size(121, 31);
            this.cbTable.DropDown += new System.EventHandler(this.cbTable_DropDown);
            this.cbTable.SelectedIndexChanged += new System.EventHandler(this.cbTable_SelectedIndexChanged);
            this.cbTable.TextUpdate += new System.EventHandler(this.cbTable_TextUpdate);
            this.cbTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTable_KeyDown);
            this.cbTable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbTable_KeyUp);
            this.cbTable.Validating += new System.ComponentModel.CancelEventHandler(this.cbTable_Validating);
            // 
            // baseOnTable
            // 
            this.baseOnTable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.baseOnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.baseOnTable.Image = ((System.Drawing.Image)(resources.GetObject("baseOnTable.Image")));
            this.baseOnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.baseOnTable.Name = "baseOnTable";
            this.baseOnTable.Size = new System.Drawing.Size(86, 28);
            this.baseOnTable.Text = "Based on Table";
            this.baseOnTable.ToolTipText = "All table fields will be based on the chosen table.";
            this.baseOnTable.Click += new System.EventHandler(this.baseOnTable_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 31);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridTableView);
            this.splitContainer1.Panel1.Controls.Add(this.previewTitle);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridFields);
            this.splitContainer1.Panel2.Controls.Add(this.fieldsTitle);
            this.splitContainer1.Size = new System.Drawing.Size(935, 620);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 4;
            // 
            // gridTableView
            // 
            this.gridTableView.BackColor = System.Drawing.SystemColors.Control;
            this.gridTableView.DefaultFixedRowHeight = 24;
            this.gridTableView.DefaultRowHeight = 20;
            this.gridTableView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTableView.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridTableView.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridTableView.HasGridLines = false;
            this.gridTableView.HelpTekst = null;
            this.gridTableView.Issortable = true;
            this.gridTableView.IsSortableUnfrozenColumn = true;
            this.gridTableView.IsSorted = false;
            this.gridTableView.Location = new System.Drawing.Point(0, 27);
            this.gridTableView.Margin = new System.Windows.Forms.Padding(0);
            this.gridTableView.MinColumnWidth = ((short)(0));
            this.gridTableView.Name = "gridTableView";
            this.gridTableView.Size = new System.Drawing.Size(935, 123);
            this.gridTableView.TabIndex = 2;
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
            this.gridTableView.TableStyle = styleInfo1;
            // 
            // previewTitle
            // 
            this.previewTitle.AutoSize = true;
            this.previewTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.previewTitle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewTitle.Location = new System.Drawing.Point(0, 0);
            this.previewTitle.Name = "previewTitle";
            this.previewTitle.Padding = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.previewTitle.Size = new System.Drawing.Size(206, 27);
            this.previewTitle.TabIndex = 3;
            this.previewTitle.Text = "Preview of data (first 15 records):";
            this.previewTitle.Visible = false;
            // 
            // gridFields
            // 
            this.gridFields.BackColor = System.Drawing.SystemColors.Control;
            this.gridFields.DefaultFixedRowHeight = 24;
            this.gridFields.DefaultRowHeight = 20;
            this.gridFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFields.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridFields.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridFields.HasGridLines = false;
            this.gridFields.HelpTekst = null;
            this.gridFields.Issortable = true;
            this.gridFields.IsSortableUnfrozenColumn = true;
            this.gridFields.IsSorted = false;
            this.gridFields.Location = new System.Drawing.Point(0, 27);
            this.gridFields.Margin = new System.Windows.Forms.Padding(0);
            this.gridFields.MinColumnWidth = ((short)(0));
            this.gridFields.Name = "gridFields";
            this.gridFields.Size = new System.Drawing.Size(935, 435);
            this.gridFields.TabIndex = 2;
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
            // fieldsTitle
            // 
            this.fieldsTitle.AutoSize = true;
            this.fieldsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.fieldsTitle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldsTitle.Location = new System.Drawing.Point(0, 0);
            this.fieldsTitle.Name = "fieldsTitle";
            this.fieldsTitle.Padding = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.fieldsTitle.Size = new System.Drawing.Size(140, 27);
            this.fieldsTitle.TabIndex = 4;
            this.fieldsTitle.Text = "Table fields to import:";
            this.fieldsTitle.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shortcutsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 31);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(935, 24);
            this.menuStrip1.TabIndex = 7;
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
            // ImportTableData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 651);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportTableData";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Table Data";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTableView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
