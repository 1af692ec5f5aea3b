/*
 * Shows one database table in a virtual grid and carries out the table commands the form offers.
 * TableView answers the grid's IVirtualDataSource calls by moving the table's order cursor to the
 * requested row and reading values. A new row is held in memory as a single pending
 * AppendingRecord until it is committed to the table or rolled back, and every row index after it
 * is shifted by one. Copy, paste, export, filter, ordering, locking, delete, pack and zap commands
 * act on the grid's selected rows or on the whole table. Ads error 5067 during pack, zap or
 * reindex leads to a retry on a second table handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.SystemExtensions2;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pelvirel.Business;
using Pelvirel.Data;
using Pelvirel.Data.Architect.Configuration;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Repo;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Exceptions;
using Pelvirel.Data.Exporting;
using Pelvirel.Data.Meta;
using Pelvirel.Diagnostics;
using Pelvirel.Windows.Forms.Grid;
using Microsoft.VisualBasic.FileIO;
using Process = Pelvirel.Diagnostics.Process;
using Type = Pelvirel.Data.Common.DbFieldType;

namespace Pelvirel.Data.Architect.Model
{
    using Settings = Pelvirel.Data.Architect.Configuration.Settings;

    /// <summary>
    /// One instance serves one grid on a TableDataForm. Grid rows are 1-based positions in the
    /// table's active order, plus at most one pending new row, and grid columns are 1-based with
    /// column 1 being the synthetic _PKEY column.
    /// </summary>
    class TableView : IVirtualDataSource
    {
        /// <summary>
        /// The model entry for the shown table; it supplies the indexes, hidden columns, meta table
        /// and the database used to open a second handle.
        /// </summary>
        internal Table   modelTable;
        /// <summary>
        /// The grid taken from tableForm; its current cell, selection and refresh calls drive every
        /// command here.
        /// </summary>
        SeltaTroControl    gridControl;
        /// <summary>
        /// The owning form, asked to update its commands after the pending row changes.
        /// </summary>
        TableDataForm    tableForm;
        /// <summary>
        /// Indexes read from the model for this table in the constructor; SetOrder looks an entry
        /// up by the key number it receives, so entry 0 is never used as an index name.
        /// </summary>
        public List<Index> Indexes
        {
            get;
            set;
        }
        /// <summary>
        /// Returned by Title.
        /// </summary>
        public string    Id;

        // cache some values
        Meta.Table       metaTableCache;
        /// <summary>
        /// Filled on the first GetMetaTable call and kept for the life of this view.
        /// </summary>
        DbTable          dbTable;
        /// <summary>
        /// The open table handle that every read, write, order and filter call goes through.
        /// </summary>
        List<Field>      fields;
        /// <summary>
        /// Grid column descriptions in grid order, built by DefineColumns; grid column n reads
        /// fields[n - 1].
        /// </summary>
        AppendingRecord  appendingRecord;
        /// <summary>
        /// The single unsaved new row, or null when none is pending; when set, GetCellValue,
        /// GetRowValue and OnCellValueChanged treat its GridRowIndex as the new row and shift all
        /// later rows by one.
        /// </summary>
        public bool      IsFilterSet
        {
            get;
            set;
        }
        /// <summary>
        /// Set by GetRowCount: true when the count was capped at the configured maximum plus one.
        /// </summary>
        public bool      TruncatedRowCount
        {
            get;
            set;
        }
        /// <summary>
        /// The order direction applied to the table; SetOrder reapplies it after changing the index
        /// and ToggleIndexOrderDirection flips it.
        /// </summary>
        ListSortDirection orderDirection;

        /// <summary>
        /// A list of open views that can close all their tables at once.
        /// </summary>
        internal class TableViews: List<TableView>
        {
            /// <summary>
            /// Each view's table is closed before the list is emptied, so the list holds no closed
            /// views afterwards.
            /// </summary>
            public void     CloseAll()
            {
                foreach (var tableView in this)
                {
                    (tableView.dbTable).Close();
                }
                Clear();
            }
        }

        /// <summary>
        /// Raised by SetFilter with the exception message when the table rejects a filter
        /// expression.
        /// </summary>
        public event EventHandler<string> FilterError;

        public void Close()
        {
            dbTable.Close();
        }

        public string       Title
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Returns false only for a PostgreSQL table whose model name is fssystem.dbf; any other
        /// table returns true.
        /// </summary>
        public bool CanSeeProperties()
        {
            if((dbTable) is Pelvirel.Postgres.PostgresTable && modelTable.TableName == "fssystem.dbf")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The pending new row: its values, whether any cell has been edited, and the grid row it
        /// occupies.
        /// </summary>
        class AppendingRecord
        {
            /// <summary>
            /// Values by field name, written by OnCellValueChanged and copied into the table by
            /// CommitAppendingRecord.
            /// </summary>
            public Pelvirel.Data.Common.Record   Record;
            /// <summary>
            /// Decides whether leaving the row commits it and whether a rollback asks for
            /// confirmation.
            /// </summary>
            public bool     HasValueSet;
            /// <summary>
            /// GetRowCount counts the pending row only while this is below Int32.MaxValue;
            /// AppendRecord always sets a real row, so the default only covers a record that has no
            /// row yet.
            /// </summary>
            public int      GridRowIndex  =   Int32.MaxValue;
        }

        /// <summary>
        /// The grid events are subscribed here, so the pending-row handling works from the moment
        /// the view exists.
        /// </summary>
        internal TableView(Table modelTable, DbTable table, TableDataForm tableForm)
        {
            this.tableForm      =   tableForm;
            this.gridControl    =   tableForm.grid;
            gridControl.CurrentCellMoving += GridControl_CurrentCellMoving;
            gridControl.CurrentCellKeyDown += GridControl_CurrentCellKeyDown;
            this.modelTable     =   modelTable;
            dbTable             =   table;
            // Indexes must be filled before SetOrder is called with a non-zero key number.
            Indexes =   modelTable.GetIndexes(table);
        }

        /// <summary>
        /// Keyboard handling for the pending row: Down on the last row starts or chains new rows,
        /// and Escape discards one.
        /// </summary>
        void GridControl_CurrentCellKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Down)
            {
                // RowCount is the last grid row, so this branch runs only when Down is pressed on
                // the bottom row.
                if(gridControl.CurrentCell.RowIndex == RowCount)
                {
                    if(appendingRecord == null)
                    {
                        // No row is pending, so a new one is placed one row below the current
                        // cell.
                        AppendRecord(1);
                    }
                    else
                    {
                        // An open editor is ended first so its value reaches OnCellValueChanged
                        // and sets HasValueSet before the check below; if ending the edit fails
                        // nothing happens.
                        if(!gridControl.IsEditing || gridControl.AutoEndEditCell(false))
                        {
                            // A pending row with no values stays as it is, so pressing Down on an
                            // untouched new row adds no second one.
                            if(appendingRecord.HasValueSet)
                            {
                                // The next new row is only started after the current one was
                                // written to the table; a failed commit leaves it pending.
                                if(CommitAppendingRecord(false))
                                {
                                    AppendRecord(1);
                                }
                            }
                        }
                    }
                    tableForm.UpdateUICommands();
                    return;
                }
            }
            else if(e.KeyCode == Keys.Escape)
            {
                // While a cell is being edited Escape is left to the grid, so the first Escape
                // cancels the edit and only a second one discards the pending row.
                if(!gridControl.IsEditing && appendingRecord != null)
                {
                    RollbackAppendingRecord();
                    e.Handled = true;
                    tableForm.UpdateUICommands();
                    return;
                }
            }
        }

        /// <summary>
        /// Writes "[user]" or "[user - AUTO BACKUP]" to status slot 3, using "--" when there is no
        /// database, connection or login session; a table without a database never shows the backup
        /// marker because the null comparison is not true.
        /// </summary>
        internal void UpdateCurrentUser()
        {
            var autoBackup = modelTable.Database?.GetRepo().GetConnection(true).HasAutoBackup() == true;
            Main.Instance.SetStatusText($"[{modelTable.Database?.Connection?.LoginSession?.Username ?? "--"}" + (autoBackup ? " - AUTO BACKUP": "") + "]", 3);
        }

        /// <summary>
        /// Lazily cached: the table is only asked once per view.
        /// </summary>
        internal Meta.Table GetMetaTable()
        {
            return metaTableCache ?? (metaTableCache = (dbTable).GetMetaTable());
        }

        /// <summary>
        /// Handles leaving a row: the pending row is committed or dropped, and moving between
        /// ordinary rows flushes the table.
        /// </summary>
        void GridControl_CurrentCellMoving(object sender, GridCurrentCellMovingEventArgs e)
        {
            // With no pending row the comparison with null is false, so only moves off the pending
            // row enter this branch.
            if (gridControl.CurrentCell.RowIndex == appendingRecord?.GridRowIndex)
            {
                // Moving to another column of the same row changes nothing.
                if (e.RowIndex != gridControl.CurrentCell.RowIndex)
                {
                    if (appendingRecord.HasValueSet)
                    {
                        // The committed record takes its place in the active order, so the move
                        // target is redirected to it. Example: the record lands at order position
                        // 42 and the user moved one row down, so e.RowIndex becomes 43.
                        if(CommitAppendingRecord(true))
                        {
                            e.RowIndex = dbTable.OrderKeyNo() + (e.RowIndex == gridControl.CurrentCell.RowIndex + 1 ? 1: 0);
                        }
                        else
                        {
                            // The table refused the append, so the move is cancelled and the
                            // pending row keeps its values.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // With HasValueSet false the rollback does not ask and succeeds, so the
                        // move goes ahead; the cancel only applies when it returns false.
                        e.Cancel = !RollbackAppendingRecord();
                    }
                    tableForm.UpdateUICommands();
                    return;
                }
            }
            else
            {
                if(e.RowIndex != gridControl.CurrentCell.RowIndex)
                {
                    // Writes pending edits of the current record before the cursor moves to
                    // another row.
                    dbTable.Flush();
                }
            }
        }

        /// <summary>
        /// 0 = natural order (record number), >0 =  key no in table. 
        /// </summary> 
        internal int GetActiveOrderIndex()
        {
            // Any position of zero or below is reported as 0, natural order. Example: -1 returns
            // 0, 2 returns 2.
            var index = dbTable.OrderIndexPosition;
            if(index <= 0)
            {
                return 0;
            }

            return index;
        }

        #region Implementation of IVirtualDataSource

        /// <summary>
        /// Builds the grid columns and the matching fields list in the same order, which is what
        /// lets fields[colIndex - 1] find a column's field.
        /// </summary>
        void        IVirtualDataSource.DefineColumns(ColumnStyleInfoCollection columns)
        {
            this.fields         =   new List<Field>();
            // The first column is synthetic: it shows the record number rather than a stored
            // field, and GetCellValue fills it from RecNo.
            var f = new Field("_PKEY", Type.NUMERIC);
            columns.Add(GetColumnStyleInfo(gridControl, f));
            this.fields.Add(f);

            var tableAdsFields = (IEnumerable<AdsField>)dbTable.DBStructCache;

            // Columns named in the model's hidden list are left out of both the grid and the
            // fields list.
            if (modelTable.HiddenColumns != null)
            {
                tableAdsFields = tableAdsFields.Where(f => !modelTable.HiddenColumns.ContainsKey(f.FieldName));
            }

            foreach (var tableField in tableAdsFields)
            {
                // Length and decimals are carried over so GetColumnStyleInfo can size the column
                // from the stored length.
                var field = new Field(tableField.FieldName, Pelvirel.Data.Common.TypeConverter.Convert(tableField.FieldType))
                {
                    Length = (int)tableField.FieldLen,
                    Decimals = tableField.FieldDec
                };
                    
                columns.Add(GetColumnStyleInfo(gridControl, field));
                this.fields.Add(field);
            }
        }

        /// <summary>
        /// Picks the editor type, width and format for a field's type; types not listed keep a text
        /// box sized at eight pixels per character of length.
        /// </summary>
        internal static ColumnStyleInfo GetColumnStyleInfo(SeltaTroControl gridControl, Field f)
        {
            ColumnStyleInfo.Type    ct      =   ColumnStyleInfo.Type.TextBox;
            // Example: a 20-character text field starts at 160 pixels; typed fields below replace
            // this with a fixed width.
            int                     width   =   f.Length * 8;
            string                  format  =   null;
            bool                    readonly_ =   false;

            switch (f.Type)
            {
                case Type.COUNTER:
                case Type.NUMERIC:
                    ct          =   ColumnStyleInfo.Type.NumericUpDown;
                    width       =   75;
                    break;
                case Type.DATE:
                    ct          =   ColumnStyleInfo.Type.DateTimePickerAdv;
                    width       =   75;
                    format      =   "yyyy-MM-dd";
                    break;
                case Type.FLOAT:
                    ct          =   ColumnStyleInfo.Type.Currency;
                    width       =   50;
                    break;
                case Type.INTEGER:
                    ct          =   ColumnStyleInfo.Type.Int32UpDown;
                    width       =   50;
                    break;
                case Type.LOGICAL:
                    ct          =   ColumnStyleInfo.Type.CheckBox;
                    // Check boxes are sized by the column name, since the value itself is narrow.
                    width       =   f.Name.Length * 10;
                    break;
                case Type.MEMO:
                    ct          =   ColumnStyleInfo.Type.TextBox;
                    width       =   200;
                    break;
                case Type.SMALLINT:
                    ct          =   ColumnStyleInfo.Type.Int16UpDown;
                    width       =   50;
                    break;
                case Type.TIME:
                    ct = ColumnStyleInfo.Type.TimeSpanUpDownAdv;
                    width = 50;
                    break;
                case Type.DATETIME:
                case Type.TIMESTAMP:
                case Type.VISUAL_TIMESTAMP:
                    ct = ColumnStyleInfo.Type.TimestampSimple;
                    width = 120;
                    format = "yyyy-MM-dd HH:mm:ss";
                    break;
                case Type.GUID:
                    ct = ColumnStyleInfo.Type.Guid;
                    width = 120;
                    break;
                case Type.JSONB:
                    ct = ColumnStyleInfo.Type.JsonB;
                    width = 200;
                    break;
                case Type.BLOB:
                    // BLOB columns keep the default text box but cannot be edited in the grid.
                    readonly_ = true;
                    break;
            }

            // Width is at least 30, at least ten pixels per name character, and at most three
            // quarters of the grid width. Example: a NUMERIC column named AMOUNT gets max(60,
            // max(30, 75)) = 75, and on an 800-pixel grid the cap of 600 does not apply.
            var cs = new ColumnStyleInfo(f.Name.ToUpper(), ct, Math.Min((int)(gridControl.Width * 0.75), Math.Max(f.Name.Length * 10, Math.Max(30, width))));
            cs.Persistent = true;
            cs.ReadOnly = readonly_;

            if (format != null)
            {
                cs.Format   =   format;
            }

            // The record number column stays frozen at the left, uses the header colour and is
            // shown as a counter.
            if (f.Name == "_PKEY")
            {
                cs.Frozen          = f.Name == "_PKEY";
                cs.HeaderText      = "recno/_pkey";
                cs.ColumnType      = StyleInfo.ColumnTypes.Counter;
                cs.BackColor       = gridControl.HeaderStyle.BackColor;
            }
            // Zero values are shown rather than left blank.
            cs.ShowZeroValues = true;

            return cs;
        }

        internal bool IsAppending()
        {
            return appendingRecord != null;
        }

        /// <summary>
        /// Only one pending unsaved record is allowed.
        /// </summary>
        internal bool AppendRecord(int rowIndexOffset = 0)
        {
            // Only one pending row is allowed, so a second call while one exists returns false and
            // changes nothing.
            if(appendingRecord == null)
            {
                appendingRecord = new AppendingRecord
                {
                    Record = Pelvirel.Data.Common.Record.NewDynamic(),
                    GridRowIndex = Math.Max(1, gridControl.CurrentCell.RowIndex)+ rowIndexOffset
                };
                // RowCount grows at once so the grid has room for the new row when it refreshes
                // and moves to it.
                RowCount ++;

                gridControl.RefreshRows();
                gridControl.MoveCurrentRowTo(appendingRecord.GridRowIndex);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Append adds and positions on a new table record; only then are the pending values
        /// copied, flushed and the pending row cleared.
        /// </summary>
        internal bool CommitAppendingRecord(bool refreshGrid)
        {
            if(appendingRecord != null && dbTable.Append())
            {
                dbTable.PutRecord(appendingRecord.Record);
                dbTable.Flush();
                appendingRecord = null;

                if(refreshGrid)
                {
                    // After the commit the grid refreshes around the new record's order position;
                    // the caller in CurrentCellMoving passes true, the Down-key path passes false
                    // and starts a new row instead.
                    gridControl.RefreshRows(dbTable.OrderKeyNo());
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Discards the pending row, asking first only when a value was entered; it returns false
        /// when nothing is pending or the user answers No.
        /// </summary>
        internal bool RollbackAppendingRecord()
        {
            if(appendingRecord != null)
            {
                if(!appendingRecord.HasValueSet ||
                    MessageBox.Show("Discard changes to this record?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    appendingRecord   =   null;
                    gridControl.RefreshRows();
                    return true;
                }
            }

            return false;
        }

        internal async Task Reindex()
        {
            // Only Yes continues; No and Cancel both leave the table as it is.
            if(MessageBox.Show("Are you sure to re-index this table?", "Confirm re-index", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Reindexing goes through ExclusiveTableAction, so error 5067 on the open handle
                // leads to a retry on a second handle.
                await Wait.Show(Form.ActiveForm, () => ExclusiveTableAction(t => t.Reindex(false)));

                gridControl.RefreshRows();
            }
        }

        /// <summary>
        /// Builds one INSERT statement with one value tuple per selected record and copies it to
        /// the clipboard.
        /// </summary>
        internal void ExportToInsertInto()
        {
            var records = new List<object[]>();
            var table = gridControl.VirtualDataSource;

            // Columns hidden in the grid are left out of the statement.
            var hiddenColumns = gridControl.GetColumns().Where(c => !c.Visible).ToDictionary(c => c.HeaderId);

            foreach (int recno in gridControl.SelectedRowsOrActiveRow)
            {
                // Selected record numbers that cannot be reached are left out of the statement.
                if (dbTable.Goto(recno))
                {
                    var record = new object[dbTable.DBStructCache.Length];
                    // Values are read with nulls kept as DBNull, so a null can be told apart from
                    // an empty value and written as DEFAULT.
                    dbTable.GetRecordKeepNullValues(record, true);
                    records.Add(record);
                }
            }

            var sb = new System.Text.StringBuilder();
            sb.Append("INSERT INTO ");
            sb.Append(dbTable.Name);
            sb.Append(" (");

            // The comparison ignores case, so grid header ids such as _PKEY match these names;
            // record number and version columns are never inserted.
            var skippedFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "_pkey", "_version" };

            foreach (var hiddenField in hiddenColumns.Keys)
            {
                if(!skippedFields.Contains(hiddenField))
                {
                    skippedFields.Add(hiddenField);
                }
            }

            var tableFields = dbTable.DBStructCache;
            // A column is written only if it is not skipped and is neither a counter nor a visual
            // timestamp, types the database fills itself.
            Predicate<AdsField> allowedField = (f) =>
                { 
                    return !skippedFields.Contains(f.FieldName)
                        && f.FieldType != AdsFieldType.CounterField
                        && !(f.FieldType == AdsFieldType.VisualTimestamp);
                };

            for (var i = 0; i < tableFields.Length; i++)
            {
                if(allowedField(tableFields[i]) == false)
                {
                    continue;
                }
                var i1 = i;

                // A column that is null in every selected record is skipped entirely. Example:
                // with two records where NOTE is null in both, NOTE is left out; if only one is
                // null, that record gets DEFAULT for it.
                if (records.All(r => r[i1] == DBNull.Value))
                {
                    skippedFields.Add(tableFields[i].FieldName);
                }
            }

            var isFirstField = true;

            // (col1, col2, ...)
            foreach (var tableField in tableFields)
            {
                if(allowedField(tableField))
                {
                    if (isFirstField)
                    {
                        isFirstField = false;
                    }
                    else
                    {
                        sb.Append(", ");
                    }
                    sb.Append(tableField.FieldName);
                }
            }
            sb.Append(") " +
                      "VALUES ");

            // ('a','b','c')
            isFirstField = true;
            foreach (var record in records)
            {
                if (isFirstField)
                {
                    isFirstField = false;
                }
                else
                {
                    sb.Append(", ");
                }
                sb.Append("(");
                var isFirstColumn = true;

                // Walks the fields by position because the record arrays follow DBStructCache
                // order, not the filtered column list.
                for (var index = 0; index < tableFields.Length; index++)
                {
                    if(allowedField(tableFields[index]) == false)
                    {
                        continue;
                    }

                    var tableField = tableFields[index];
                    if (isFirstColumn)
                    {
                        isFirstColumn = false;
                    }
                    else
                    {
                        sb.Append(", ");
                    }

                    if (record[index] == DBNull.Value)
                    {
                        sb.Append("DEFAULT");
                        continue;
                    }

                    // The value is formatted for SQL according to the field's converted type.
                    sb.Append(Pelvirel.Data.Common.Convert.ToSqlValue(Pelvirel.Data.Common.TypeConverter.Convert(tableField.FieldType), record[index]));
                }

                sb.Append(")");
            }

            Clipboard.SetText(sb.ToString());
            Main.Instance.SetStatusText("INSERT INTO copied to clipboard.");
        }

        internal bool HasRecallableRecordsSelected()
        {
            // Only DBF tables have recallable deleted records; Any stops at the first selected
            // record that is deleted.
            return IsDBF && gridControl.GetSelectedRowsOrActiveRow().Any((recno) => dbTable.Goto(recno) && dbTable.Deleted);
        }

        internal void DeleteRecord()
        {
            // Only Yes deletes; each selected record number is visited once.
            if (MessageBox.Show("Are you sure to delete all selected records?", "Confirm delete",
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                foreach (int recno in gridControl.SelectedRowsOrActiveRow)
                {
                    if (dbTable.Goto(recno))
                    {
                        // Tables whose root is an AdsTable are deleted without the backup step;
                        // other tables use the normal delete.
                        if((dbTable.GetRoot() is AdsTable))
                        {
                            dbTable.DeleteNoBackup();
                        }
                        else
                        {
                            dbTable.Delete();
                        }
                    }
                }

                gridControl.RefreshRows();
            }
        }

        /// <summary>
        /// Removes every record after a warning, through ExclusiveTableAction so error 5067 leads
        /// to a retry on a second handle.
        /// </summary>
        internal void Empty()
        {
            if (MessageBox.Show("This operation will empty the table of ALL data without any backup, continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Main.Instance.Cursor = Cursors.WaitCursor;
                ExclusiveTableAction(t => t.Zap());
                Main.Instance.Cursor = Cursors.Default;
                gridControl.RefreshRows();
            }
        }

        /// <summary>
        /// Runs an action that needs the table exclusively. On Ads error 5067 the open handle is
        /// suspended, a second handle is opened through the local repository or the model's
        /// database connection, the action runs there, and the suspended handle is resumed
        /// afterwards.
        /// </summary>
        void ExclusiveTableAction(Action<DbTable> action)
        {
            try
            {
                action.Invoke(dbTable);
            }
            catch(Pelvirel.AdsException ex)
            {
                // Any other Ads error, and any exception that is not an AdsException, reaches the
                // caller unchanged.
                if(ex.ErrorCode == 5067)
                {
                    (dbTable as AdsTable).Suspend();

                    string message = null;

                    // A failure to open or act on the second handle is caught here so that Resume
                    // below still runs.
                    try
                    {
                        DbTable t = null;
                        
                        if(modelTable.Database == null)
                            t = LocalTablesRepo.GetConn().OpenTableAbs(dbTable.FileName, false, false);
                        else
                            t = modelTable.Database.GetRepo().GetConnection(true).OpenTable(dbTable.Name, false);

                        // The second handle is closed even when the action throws, before the
                        // suspended handle is resumed.
                        try
                        {
                            action.Invoke(t);
                        }
                        finally
                        {
                            t.Close();
                        }
                    }
                    catch(Pelvirel.AdsException)
                    {
                        if(ex.ErrorCode > 0)
                        {
                            message = "Cannot open this table exclusively. Please close all other connections and retry.";
                        }
                    }
                    (dbTable as AdsTable).Resume();

                    // The message is shown only after Resume, so the grid's handle is usable again
                    // when the user sees it.
                    if(FString.IsSet(message))
                    {
                        MessageBox.Show(message, "Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else throw;
            }
        }

        /// <summary>
        /// Removes deleted records after confirmation; the wait cursor is restored in finally
        /// whatever happens.
        /// </summary>
        internal void Pack()
        {
            if (MessageBox.Show("This operation will remove ALL deleted records from the table, continue?",
                                    "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Main.Instance.Cursor = Cursors.WaitCursor;
                try
                {
                    dbTable.Pack();
                }
                catch(Pelvirel.AdsException ex)
                {
                    // Same retry as ExclusiveTableAction: suspend the grid's handle, pack a second
                    // handle, close it, then resume.
                    if(ex.ErrorCode == 5067)
                    {
                        (dbTable as AdsTable).Suspend();

                        string message = null;

                        try
                        {
                            DbTable t = null;
                            
                            // A table without a database is opened from its file by the local
                            // repository, naming shared and read-only mode explicitly.
                            if(modelTable.Database == null)
                                t = LocalTablesRepo.GetConn().OpenTableAbs(dbTable.FileName, lSharedMode: true, lReadOnlyMode: false);
                            else
                                t = modelTable.Database.GetRepo().GetConnection(true).OpenTable(dbTable.Name, false);

                            try
                            {
                                t.Pack();
                            }
                            finally
                            {
                                t.Close();
                            }
                        }
                        catch(Pelvirel.AdsException)
                        {
                            if(ex.ErrorCode > 0)
                            {
                                message = "Cannot open this table exclusively. Please close all other connections and retry.";
                            }
                        }
                        (dbTable as AdsTable).Resume();

                        if(FString.IsSet(message))
                        {
                            MessageBox.Show(message, "Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else throw;
                }
                finally
                {
                    Main.Instance.Cursor = Cursors.Default;
                }

                // The grid is refreshed only when the pack ended without an exception reaching the
                // caller.
                gridControl.RefreshRows();
            }
        }

        internal void RecallRecords()
        {
            // All is used to walk the selected record numbers, going to each and recalling it.
            gridControl.GetSelectedRowsOrActiveRow().All(recno => dbTable.Goto(recno) && dbTable.Recall());
            gridControl.Refresh();
        }

        /// <summary> int index = 0 means naturalOrder. </summary>
        internal void SetOrder(int index)
        {
            // Key number 0 selects natural order, record number order.
            if (index == 0)
            {
                dbTable.SetOrder(0);
                // An Ads table cannot descend natural order, so the direction is reset to
                // ascending; other tables keep a descending direction and have it reapplied.
                if (dbTable is AdsTable)
                    orderDirection = ListSortDirection.Ascending;
                else
                {
                    if (orderDirection == ListSortDirection.Descending)
                    {
                        dbTable.DescendOrder();
                        dbTable.GoTop();
                    }
                }
            }
            else
            {
                // The key number is used as a position in Indexes, so it must be at least 1 and
                // below Indexes.Count.
                dbTable.SetOrder(Indexes[index].Name);
                if (orderDirection == ListSortDirection.Descending)
                {
                    dbTable.DescendOrder();
                    dbTable.GoTop();
                }
            }

            // The grid is redrawn from row 1 because row positions change with the order.
            gridControl.RefreshRows(1);
        }

        /// <summary>
        /// Goes to a record only if the filter and scope allow it, then moves the grid to that
        /// record's order position; returns false otherwise and leaves the grid alone.
        /// </summary>
        internal bool GotoRecord(int recno)
        {
            if (dbTable.GotoDirectRespectFilterAndScope(recno))
            {
                gridControl.MoveCurrentRowTo(dbTable.OrderKeyNo());
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing while a new row is pending.
        /// </summary>
        internal void UnlockRecord()
        {
            if(appendingRecord == null)
            {
                foreach (int recno in gridControl.SelectedRowsOrActiveRow)
                {
                    // Record number 0, which GetRowValue reports for the pending row, is skipped.
                    if (recno > 0)
                    {
                        dbTable.Unlock(recno);
                    }
                }
                gridControl.Refresh();
            }
        }

        internal void LockRecord()
        {
            var errors = new List<string>();
            
            if(appendingRecord == null)
            {
                foreach (int recno in gridControl.SelectedRowsOrActiveRow)
                {
                    if (recno > 0)
                    {
                        // Each record is locked separately; a failure adds a message naming the
                        // lock holder and the loop goes on with the next record.
                        if(!dbTable.RLock((uint)recno, 5, 100))
                        {
                            errors.Add(DbManagement.GetRecordLockByMessage(dbTable));
                        }
                    }
                }

                gridControl.Refresh();

                if (errors.Count > 0)
                {
                    // All lock failures are shown in one box, one per line.
                    MessageBox.Show(errors.Select(a => a.ToString()).Aggregate((a, b) => a + "\r\n" + b));
                }
            }
        }

        internal void RefreshData()
        {
            (dbTable).RefreshTable();
        }

        /// <summary>
        /// Parses the typed text for the editor types that need it; other types pass through with
        /// cellValue and valid unchanged.
        /// </summary>
        void    IVirtualDataSource.        OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
            switch (gridControl.ColIDToColStyle(colIndex).ColumnStyleInfoType)
            {
                case ColumnStyleInfo.Type.DateTimePickerAdv:
                    var dateVal = FDate.ParseNullableDate(validatingValue);
                    // An unparsable date makes valid false and leaves cellValue untouched.
                    valid = dateVal != null;
                    if (valid)
                    {
                        cellValue = dateVal.Value;
                    }
                    break;
                case ColumnStyleInfo.Type.TimeSpanUpDownAdv:
                    // Time values are always accepted as parsed.
                    cellValue = FTimeSpan.ParseTimeSpanAdvanced(validatingValue);
                    valid = true;
                    break;
                case ColumnStyleInfo.Type.TimestampSimple:
                    var dateTimeVal = FDate.ParseDateTimeAdvancedNullable(validatingValue);
                    valid = dateTimeVal != null;
                    if (valid)
                    {
                        cellValue = dateTimeVal.Value;
                    }

                    break;
                case ColumnStyleInfo.Type.Guid:
                    Guid val;
                    if (Guid.TryParse(validatingValue, out val))
                    {
                        valid = true;
                        cellValue = val;
                    }
                    else
                    {
                        valid = false;
                    }
                    break;
                case ColumnStyleInfo.Type.JsonB:
                    // JSON is only checked for validity; the value is not converted.
                    valid = Pelvirel.Json.FJson.IsValid(validatingValue);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns a cell's value and sets its style, mapping the grid row onto the table's order
        /// position.
        /// </summary>
        object      IVirtualDataSource.        GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            object                  value   =   null;
            // Grid columns are 1-based and column 1 is the synthetic _PKEY, so fields holds them
            // at colIndex - 1.
            var     field           =    fields[colIndex-1];

            // The pending row is served from memory: its record number cell shows "*", the version
            // cell is blank, and other cells come from the unsaved record.
            if(rowIndex == appendingRecord?.GridRowIndex)
            {
                style.ReadOnly = style.ReadOnly || field.Type == Type.COUNTER;

                switch(field.NameLower)
                {
                    case "_pkey":
                        style.ReadOnly = true;
                        style.CellType = "TextBox";
                        style.TextAlignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Center;
                        return "*";
                    case "_version":
                        style.ReadOnly = true;
                        style.CellType = "TextBox";
                        return "";
                    default:
                        return appendingRecord.Record.GetValue(field.Name);
                }
            }

            // Rows after the pending row are one past their order position. Example: pending row
            // at grid row 5, grid row 7 reads order position 6; with no pending row the comparison
            // with null is false and rowIndex is used as is.
            dbTable.OrderKeyGoto((rowIndex > appendingRecord?.GridRowIndex) ? rowIndex-1 : rowIndex);

            style.ReadOnly      =   style.ReadOnly || field.Type == Type.COUNTER;//Cannot be updated programmatically

            switch(field.NameLower)
            {
                case "_pkey":
                {
                    style.ReadOnly      =   true;

                    // Locked records are shown in red with white text in the record number column.
                    if(dbTable.IsRecordLocked((uint)dbTable.RecNo))
                    {
                        style.BackColor     =   AppColors.Red;
                        style.ForeColor     =   System.Drawing.Color.White;
                        style.ToolTipText   =   "Record is locked by you.";
                        style.FixedColor    =   true;
                    }
                    value               =   dbTable.RecNo;
                }
                break;
                case "_version":
                {
                    style.ReadOnly      =   true;
                    value               =   dbTable.FieldGetLI("_VERSION");
                }
                break;
                default:
                {
                    // A null value is shown as an empty string, and an empty field is greyed.
                    // FieldGet by name reads a field as text, which the PostgreSQL tables refuse
                    // for numeric fields: those are read as their own type.
                    value               =   (field.Type is Type.Integer or Type.ShortInt or Type.Long or Type.Double
                                                ? dbTable.FieldGet(field.Name, Pelvirel.Data.Common.TypeConverter.Convert(field.Type))
                                                : dbTable.FieldGet(field.Name)) ?? "";
                    // Empty fields get the greyed style, including those shown as an empty string.
                    if(dbTable.FieldIsEmpty(field.Name))
                    {
                        SetStyleEmptyValue(style);
                    }
                    break;
                }
            }

            if(IsDBF)
            {
                // The cast yields null for any table that is not an AdsTable, so only Ads DBF
                // records can be flagged as deleted.
                if(((DbTable)(dbTable as AdsTable))?.Deleted == true)
                {
                    style.ReadOnly      =   true;
                    style.BackColor     =   AppColors.Red;
                    style.ForeColor     =   System.Drawing.Color.LightGray;
                    style.ToolTipText   =   "This is a deleted record.";
                }
            }

            return value;
        }

        /// <summary>
        /// Light background and grey text mark an empty field.
        /// </summary>
        public static void SetStyleEmptyValue(StyleInfo style)
        {
            style.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            style.ForeColor = System.Drawing.Color.LightGray;
        }

        /// <summary>
        /// Same row-to-order mapping as GetCellValue, used before reading the record under the
        /// current cell.
        /// </summary>
        void    MoveRecordPointer (int rowIndex)
        {
            dbTable.OrderKeyGoto(rowIndex > appendingRecord?.GridRowIndex ? rowIndex-1 : rowIndex);
        }

        internal void ClearFilter()
        {
            dbTable.ClearFilter();
            IsFilterSet = false;

            // The grid refreshes around the current record's position, at least row 1.
            var i = dbTable.OrderKeyNo();
            gridControl.RefreshRows(Math.Max(i, 1));
        }

        /// <summary>
        /// Blank or whitespace-only text clears the filter. A filter the table rejects raises
        /// FilterError and returns false without refreshing the grid.
        /// </summary>
        internal bool SetFilter(string text, bool exact)
        {
            if (FString.IsSet(text.Trim()))
            {
                try
                {
                    // IsFilterSet takes the table's own answer rather than assuming the filter
                    // took effect.
                    IsFilterSet = dbTable.SetFilter(text, exact, true);
                }
                catch (Exception ex)
                {
                    FilterError?.Invoke(this, ex.Message);
                    return false;
                }
            }
            else
            {
                dbTable.ClearFilter();
                IsFilterSet = false;
            }

            gridControl.RefreshRows();
            return true;
        }

        /// <summary>
        /// Updated by GetRowCount, AppendRecord and PasteRecords; the key-down handler compares it
        /// with the current row to detect the last row.
        /// </summary>
        public int  RowCount            {get; private set;}
        public bool IsDBF               {get; internal set;}

        /// <summary>
        /// A negative MaxTableRecordCount means no limit. Otherwise an estimate is compared with
        /// it: if the estimate fits the exact count is used, else the count is capped at the
        /// maximum plus one. Example: maximum 1000, estimate 5000 gives 1001 rows and
        /// TruncatedRowCount true.
        /// </summary>
        int         IVirtualDataSource.        GetRowCount()
        {
            int val = 0;
            var maxCount = Settings.Default.MaxTableRecordCount;

            if (maxCount < 0)
            {
                this.TruncatedRowCount = false;
                val = dbTable.OrderKeyCount();
            }
            else
            {
                val = dbTable.OrderKeyCountEstimated();

                if (val <= maxCount)
                {
                    val = dbTable.OrderKeyCount();
                    this.TruncatedRowCount = false;
                }
                else
                {
                    // We're showing 1 more to show the subtitle/warning text
                    val = maxCount + 1;
                    this.TruncatedRowCount = true;
                }
            }

            // One extra row is counted for a pending new row; with none the comparison with null
            // is false and adds nothing.
            return RowCount = val + (appendingRecord?.GridRowIndex < Int32.MaxValue ? 1 : 0);
        }

        int         IVirtualDataSource.        GetRowValue(int rowIndex)
        {
            // The pending row has no record number yet, so 0 is returned for it.
            if(rowIndex == appendingRecord?.GridRowIndex)
            {
                return 0;
            }

            dbTable.OrderKeyGoto((rowIndex > appendingRecord?.GridRowIndex) ? rowIndex-1 : rowIndex);
            return dbTable.RecNo;
        }

        /// <summary>
        /// Stores an edited value: pending-row edits go to the in-memory record, others are written
        /// to the table at once.
        /// </summary>
        void        IVirtualDataSource.        OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
            var field   =   fields[colIndex-1];

            if(appendingRecord?.GridRowIndex == rowIndex)
            {
                // Marks the pending row as edited, which makes leaving it commit and makes a
                // rollback ask first.
                appendingRecord.Record.SetValueOrAdd(field.Name, newValue);
                appendingRecord.HasValueSet = true;
            }
            else
            {
                // Editing another row while a row is pending throws.
                if(appendingRecord != null)
                {
                    throw new Exception("Appending record nog actief?");
                }

                // No pending row exists here, so the grid row is the order position without an
                // offset.
                dbTable.OrderKeyGoto(rowIndex);

                try
                {
                    // An empty byte array clears the field rather than storing zero bytes.
                    if ((newValue as byte[])?.Length == 0)
                        dbTable.SetEmpty(field.Name);
                    else
                        dbTable.FieldPut(field.Name, newValue);
                }
                catch (Pelvirel.AdsFieldPutException fex)
                {
                    // Error 5035 is shown as a message and the edit is dropped; other field errors
                    // reach the caller.
                    if (fex.ErrorCode == 5035)
                        MessageBox.Show(fex.Message);
                    else
                        throw;
                }
                catch (Pelvirel.Data.Exceptions.LockFailedException fx)
                {
                    MessageBox.Show("Unable to lock record. Used by another user?\r\n" + fx.Message, "Lock failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Changing an indexed value can move the record in the active order. Example:
                // sorted by name, renaming the record at row 3 so it sorts at position 40 moves
                // the active cell to row 40 and refreshes the grid.
                int newIndex = dbTable.OrderKeyNo();

                if (newIndex != rowIndex && newIndex  != 0)
                {
                    activeCellPos.Y = dbTable.OrderKeyNo();
                    gridControl.RefreshRows();
                }
            }
        }

        internal Meta.Field        GetColumnInfo(int colIndex)
        {
            // Shifted by one like the fields list, because grid column 1 is the synthetic _PKEY.
            return GetMetaTable().GetField(colIndex-1);
        }

        internal bool       IsCurrentLocked()
        {
            // The table cursor is moved to the current grid row first, using the pending-row
            // offset.
            MoveRecordPointer(gridControl.CurrentCell.RowIndex);

            return dbTable.IsRecordLocked((uint)dbTable.RecNo);
        }

        internal void CopyRecords()
        {
            // Nothing is copied while a new row is pending.
            if(appendingRecord != null)
            {
                return;
            }

            CopyRecords(dbTable, gridControl.SelectedRowsOrActiveRow.Cast<int>().ToList());
        }

        /// <summary>
        /// Exports the records twice: a semicolon-separated CSV into a memory stream and
        /// tab-separated text into a string, both put on the clipboard.
        /// </summary>
        internal static void CopyRecords(DbTable table, IEnumerable<int> recnos)
        {
            var str = new System.IO.MemoryStream();
            var writer1 = new System.IO.StreamWriter(str);

            var buffer = new System.Text.StringBuilder();
            var writer2 = new System.IO.StringWriter(buffer);

            var exporter = DbTableToCsv.Create(table, recnos,
                new CsvWriter(writer1, ";"),
                new CsvWriter(writer2, "\t"));

            exporter.Export();
            writer1.Flush();
            writer2.Flush();
            // PasteRecords reads the CSV stream from where it stands.
            str.Position = 0;

            if(buffer.Length > 0)
            {
                var obj = new System.Windows.Forms.DataObject();
                obj.SetText(buffer.ToString());
                obj.SetData(DataFormats.CommaSeparatedValue, str);
                // Both formats go on the clipboard only if the text export wrote something; true
                // keeps the data after the application exits.
                Clipboard.SetDataObject(obj, true);
            }

            // The record count is reported even when nothing was put on the clipboard.
            Main.Instance.SetStatusText($"Copied {exporter.RecordCount} records to clipboard.");
        }

        internal bool HasDataToPaste()
        {
            // CSV data put on the clipboard by CopyRecords is preferred; plain text is the
            // fallback.
            if(Clipboard.GetDataObject()?.GetDataPresent(DataFormats.CommaSeparatedValue) == true)
            {
                return true;
            }

            if(Clipboard.GetText() != null)
                return true;
            
            return false;
        }

        /// <summary>
        /// Pastes clipboard rows as new records: detects separator and quoting, maps pasted columns
        /// to table fields, asks for confirmation, then appends one record per row.
        /// </summary>
        internal void PasteRecords()
        {
            System.IO.MemoryStream stream = null;
            System.IO.StreamReader reader = null;
            // Semicolon matches the CSV stream written by CopyRecords; plain text switches to tab
            // below.
            char separator = ';';

            var data = Clipboard.GetDataObject();

            if (data != null && data.GetDataPresent(DataFormats.CommaSeparatedValue))
            {
                stream = data.GetData(DataFormats.CommaSeparatedValue) as System.IO.MemoryStream;
                reader = new System.IO.StreamReader(stream);
            }
            else
            {
                // Tab separated text
                var text = Clipboard.GetText();
                if(text != null)
                {
                    stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
                    reader = new System.IO.StreamReader(stream);
                    separator = '\t';
                }
            }

            if (reader != null)
            {
                try
                {
                    // copied using .copy -> quote marks are there, when copied with Excel -> no quote marks
                    var quoteMarks = false;
                    // The first three lines are read only to detect separator and quoting; fewer
                    // than three lines makes ReadLine return null, and the exception falls into
                    // the catch that shows the expected format.
                    var line = reader.ReadLine();
                    // A comma anywhere in the first line switches the separator to a comma for the
                    // whole paste.
                    if(line.Contains(","))
                    {
                        // probably a comma appears in the header
                        separator = ',';
                    }
                    var headerValues = line.Split(separator);
                    // Quoting is switched on if any field in the first three lines starts and ends
                    // with a double quote.
                    quoteMarks = quoteMarks || headerValues.Any(f => f.StartsWith("\"") && f.EndsWith("\""));

                    // 2nd row contains meta data
                    var metaValues = reader.ReadLine().Split(separator);
                    quoteMarks = quoteMarks || metaValues.Any(f => f.StartsWith("\"") && f.EndsWith("\""));
                    
                    // 3rd row has the (column)names
                    var colNames = reader.ReadLine().Split(separator);
                    quoteMarks = quoteMarks || colNames.Any(f => f.StartsWith("\"") && f.EndsWith("\""));

                    // The stream is rewound so the parser reads from the first line again.
                    stream.Position = 0;
                    var parser = new TextFieldParser(stream);
                    parser.SetDelimiters(new string[] {separator.ToString()});
                    parser.HasFieldsEnclosedInQuotes = quoteMarks;

                    // read 1st row -> probably contains a table name. 
                    var tableName_s = parser.ReadFields();
                    string tableName = null;
                    String[] fieldNames = null;

                    // A first row starting with TABLE carries the table name and is followed by
                    // the column names; otherwise the first row is the column names and the name
                    // shown is UNKNOWN.
                    if(tableName_s[0] == "TABLE")
                    {
                        tableName = tableName_s[1];
                        // read 2nd row -> probably containing a column name with either NULL or the actual data type
                        fieldNames = parser.ReadFields();
                    }
                    else
                    {
                        tableName = "UNKNOWN";
                        fieldNames = tableName_s;
                    }

                    Assert.IsTrue(fieldNames.Length > 0);
                    // read 3rd row -> data row
                    var records = new List<String[]>();
                    while (!parser.EndOfData)
                    {
                        var record = parser.ReadFields();
                        // Rows with a different number of fields than the header are dropped
                        // without notice.
                        if (record.Length == fieldNames.Length)
                        {
                            records.Add(record);
                        }
                    }

                    Assert.IsTrue(records.Count > 0);
                    var thisTable = modelTable.GetMetaTable();

                    var tableFields = new List<Field>();
                    var tableFieldIndexes = new List<int>();

                    int index = 0;
                    foreach (var fieldName in fieldNames)
                    {
                        // Example: pasted columns _PKEY, NAME, FOO, CITY with FOO unknown give
                        // tableFields NAME, CITY and tableFieldIndexes 1, 3.
                        var field = thisTable.GetField(fieldName);
                        // Columns unknown to this table, and counter, version and visual timestamp
                        // columns, are not written. tableFieldIndexes keeps each kept column's
                        // position in the pasted row.
                        // _pkey is the record number (read as an integer column here); a pasted row gets a new one.
                        if (field != null && field.Type != Type.COUNTER && field.Type != Type.VERSION && field.Type != Type.VISUAL_TIMESTAMP && field.NameLower != "_pkey")
                        {
                            tableFields.Add(field);
                            tableFieldIndexes.Add(index);
                        }
                        index++;
                    }

                    // The dialog reports how many rows were read and how many pasted columns
                    // match; only Yes appends.
                    if(MessageBox.Show($"{records.Count} records from table '{tableName}' found to paste.\r\n" +
                                           $"{tableFields.Count} out of {fieldNames.Length} column names match the active table.\r\n\r\nImport in this table?",
                                           "Confirm",
                                           MessageBoxButtons.YesNoCancel,
                                           MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int appendedRecno = 0;
                        var skipped = new List<String[]>();
                        foreach (var record in records)
                        {
                            // A row for which Append returns false is passed over without being
                            // listed as skipped.
                            if (dbTable.Append())
                            {
                                try
                                {
                                    // foreach cell
                                    var colIndex = 0;
                                    foreach (var field in tableFields)
                                    {
                                        // colIndex walks tableFields, and tableFieldIndexes maps
                                        // it back to the column in the pasted row.
                                        var val = record[tableFieldIndexes[colIndex]];
                                        switch (field.Type)
                                        {
                                            case Type.BLOB:
                                                dbTable.FieldPut(field.Name, Csv.GetBytes(val));
                                                break;
                                            case Type.DATE:
                                                dbTable.FieldPut(field.Name, Csv.GetDate(val));
                                                break;
                                            case Type.FLOAT:
                                                dbTable.FieldPut(field.Name, Csv.GetDouble(val));
                                                break;
                                            case Type.INTEGER:
                                                dbTable.FieldPut(field.Name, Csv.GetInteger(val));
                                                break;
                                            case Type.LOGICAL:
                                                dbTable.FieldPut(field.Name, Csv.GetBoolean(val));
                                                break;
                                            case Type.NUMERIC:
                                                dbTable.FieldPut(field.Name, Csv.GetDouble(val));
                                                break;
                                            case Type.STRING:
                                            case Type.VARCHAR:
                                            case Type.NCHAR:
                                            case Type.MEMO:
                                                dbTable.FieldPut(field.Name, Csv.GetString(val));
                                                break;
                                            case Type.SMALLINT:
                                                dbTable.FieldPut(field.Name, Csv.GetShort(val));
                                                break;
                                            case Type.TIME:
                                                dbTable.FieldPut(field.Name, Csv.GetTime(val));
                                                break;
                                            case Type.TIMESTAMP:
                                                dbTable.FieldPut(field.Name, Csv.GetTimestamp(val));
                                                break;
                                            case Type.GUID:
                                                dbTable.FieldPut(field.Name, Csv.GetGuid(val));
                                                break;
                                            case Type.JSONB:
                                                dbTable.FieldPut(field.Name, Csv.GetJsonb(val));
                                                break;
                                            default:
                                                // A field type without a converter throws, which
                                                // sends this row to the skipped list.
                                                throw new NotImplementedException($"Type {field.Type}");
                                        }

                                        colIndex ++;
                                    }

                                    // Each row is flushed on its own; the first appended row's
                                    // order position is kept so the grid can move to it.
                                    dbTable.Flush();
                                    if (appendedRecno == 0)
                                    {
                                        appendedRecno = dbTable.OrderKeyNo();
                                    }
                                }
                                catch (Exception)
                                {
                                    // A row that fails is undone and the appended record deleted,
                                    // then listed as skipped.
                                    dbTable.UndoChanges();
                                    dbTable.Delete();
                                    skipped.Add(record);
                                }
                            }
                        }
                        Main.Instance.SetStatusText($"{records.Count} records pasted.");

                        // RowCount grows by all parsed rows, skipped ones included, until
                        // GetRowCount recomputes it.
                        RowCount += records.Count;
                        gridControl.RefreshRows();
                        gridControl.MoveCurrentRowTo(appendedRecno);

                        if (skipped.Count > 0)
                        {
                            // Skipped rows are shown tab-separated, one per line.
                            MessageBox.Show("Skipped rows (probably unique key already exists in table): \r\n\r\n" +
                                            skipped.Select(a => a.Select(b => b).Aggregate((x, y) => x + "\t" + y)).Aggregate((x, y) => x + "\r\n" + y));
                        }
                    }
                }
                catch
                {
                    // Any failure while reading or pasting ends here with the expected layout.
                    MessageBox.Show("Invalid data in clipboard. Expecting this format:\r\n" +
                                    "\r\n" +
                                    "TABLE\tname\r\n" +
                                    "HEADER1\tHEADER2\tHEADER3\r\n" +
                                    "data\tdata\tdata\r\n" +
                                    "data\tdata\tdata", 
                                    "Invalid data",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("No CSV data on clipboard to paste.");
            }
        }

        /// <summary>
        /// Exports the selected rows, or all rows when none are selected, to a new ADT or DBF file,
        /// or appends to an existing one without the overwrite prompt.
        /// </summary>
        public void     ExportToAdt(bool append, bool dbf = false)
        {
            var saveAdt = new SaveFileDialog()
            {
                AddExtension =   true,
                AutoUpgradeEnabled = true,
                DefaultExt  =   dbf ? "dbf": "adt",
                OverwritePrompt = !append,
                Filter      =   dbf ? "dbf|*.dbf": "adt|*.adt",
                Title       =   "Export table as…"
            };

            if (saveAdt.ShowDialog() == DialogResult.OK)
            {
                // DataLock is held for the whole export and released in finally.
                gridControl.DataLock = true;
                try
                {
                    // The temporary filter limits the export to the selected records and is
                    // removed when the using block ends.
                    using (var tableFilter = TableRecordFilter.Begin(dbTable, gridControl.GetSelectedRowValues().ToArray()))
                    {
                        var exporter = DbTableToAdt.Create(dbTable, saveAdt.FileName, append: append);
                        var ps = new Progress
                        {
                            Text = "Exporting to new table...",
                            ProcessDoneMessage = "Exporting completed.",
                            ProgressLabelFormat = "Exported records: {0}",
                        };

                        ps.ShowProcess(Main.Instance, exporter, () => exporter.Execute());
                    }
                    // The folder of the written file is opened after the export.
                    Process.Start(System.IO.Path.GetDirectoryName(saveAdt.FileName));
                }
                finally
                {
                    gridControl.DataLock = false;
                }
            }
        }

        /// <summary>
        /// Temporarily limits a table's filter to given record numbers and restores the previous
        /// filter on Dispose.
        /// </summary>
        class TableRecordFilter : IDisposable
        {
            public DbTable  table;
            string          oldFilter;
            bool            filtered;

            public static TableRecordFilter Begin(DbTable table, int[] recordnrs)
            {
                var filter = new TableRecordFilter();

                // With no record numbers nothing changes, and Dispose does nothing either.
                if(recordnrs.Any())
                {
                    filter.filtered = true;
                    filter.oldFilter = table.GetFilterAOF();

                    filter.table = table;

                    // ".F." is the xBase false literal, so the filter first matches no record and
                    // then the chosen records are added to it.
                    table.SetFilterAOF(".F.");
                    table.AOFAddRecords(recordnrs);
                }

                return filter;
            }

            public void Dispose()
            {
                if(filtered)
                {
                    // The previous filter expression is set again, or the filter cleared if there
                    // was none.
                    if(FString.IsSet(oldFilter))
                        table.SetFilter(oldFilter);
                    else
                        table.ClearFilter();
                }
            }
        }

        /// <summary>
        /// Writes the selected rows, or all rows when none are selected, to a CSV file using the
        /// options of the export dialog.
        /// </summary>
        internal void ExportToCsv(bool append)
        {
            var dlg = new Export();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                gridControl.DataLock = true;

                try
                {
                    var path        =   dlg.FileName;
                    var extension   =   System.IO.Path.GetExtension(path);

                    // A name without extension gets .csv, and a name without folder goes to the
                    // temp folder. Example: "orders" becomes orders.csv in the temp folder.
                    if(!FString.IsSet(extension))
                    {
                        path    +=   ".csv";
                    }
                    if(!FString.IsSet(System.IO.Path.GetDirectoryName(path)))
                    {
                        path    =   System.IO.Path.Combine(System.IO.Path.GetTempPath(), path);
                    }

                    // Append mode adds to an existing file; otherwise the file is created or
                    // overwritten.
                    var stream  =   new System.IO.FileStream(path, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    var writer  =   new System.IO.StreamWriter(stream, System.Text.Encoding.UTF8);

                    using (TableRecordFilter.Begin(dbTable, gridControl.GetSelectedRowValues().ToArray()))
                    {
                        var exporter = DbTableToCsv.Create(dbTable,
                            new CsvWriter(writer, dlg.Separator));

                        exporter.ColumnHeader = dlg.ColumnHeader;
                        exporter.ExportFieldType = dlg.ExportTypeInfo;
                        exporter.TableName = dlg.TableName;
                        exporter.QuotedTextValues = dlg.QuotedTextValues;

                        var ps = new Progress
                        {
                            Text = "Exporting to new table...",
                            ProcessDoneMessage = "Exporting completed.",
                            ProgressLabelFormat = "Exported records: {0}",
                        };

                        // The writer is flushed and the stream closed inside the progress action,
                        // after the export has finished.
                        ps.ShowProcess(Main.Instance, exporter, () =>
                            {
                                exporter.Execute();
                                writer.Flush();
                                stream.Close();
                            });
                    }

                    // open resultfile
                    Process.Start(System.IO.Path.GetDirectoryName(path));
                }
                finally
                {
                    gridControl.DataLock = false;
                }
            }
        }

        internal ListSortDirection OrderDirection
        {
            get
            {
                return orderDirection;
            }
        }

        /// <summary>
        /// Toggles the index order direction and returns the new direction.
        /// </summary>
        internal ListSortDirection ToggleIndexOrderDirection()
        {
            // Descending natural order is refused for Ads tables, and the direction is returned
            // unchanged.
            if ((dbTable) is AdsTable && dbTable.OrderIndexPosition == 0)
            {
                MessageBox.Show("Ads table cannot set direction for natural order.");
            }
            else
            {
                if(orderDirection == ListSortDirection.Ascending)
                {
                    // The cursor is moved to the top after each direction change so the grid
                    // starts at the first row of the new order.
                    dbTable.DescendOrder();
                    dbTable.GoTop();
                    orderDirection = ListSortDirection.Descending;
                }
                else
                {
                    dbTable.AscendOrder();
                    dbTable.GoTop();
                    orderDirection = ListSortDirection.Ascending;
                }
                // All rows are redrawn because every row position changes with the direction.
                gridControl.RefreshRows(1, (gridControl).RowCount, true);
            }

            return orderDirection;
        }
        #endregion

    }
}
