/*
 * Runs SQL text from a Scintilla editor against one database, or against every database on the
 * same server, and shows the rows in a virtual grid and the messages in a read-only log. A run
 * prepares the text and its parameters on the UI thread, executes on a worker task, then picks the
 * grid, an affected-rows message or an error for display. The form keeps one lazily opened
 * connection and the current query object in fields, and transactions, cancel and notice handling
 * all use them. ActivateQuery must run before any editing, saving or closing, because that is the
 * only place the query field is assigned.
 */
using Pelvirel.Common.Server;
using Pelvirel.Common.Server.Data;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Model.ServerQuery;
using Pelvirel.Data.Architect.Windows.Grid;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Postgres;
using Npgsql;
using ScintillaNET;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Database = Pelvirel.Data.Architect.Model.Database;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    internal partial class SqlForm : FSDockContent, IDatabaseView
    {
        /// <summary>
        /// Target database; the constructor loads its content, and its server's database list is
        /// used for multi-database runs.
        /// </summary>
        private Database database;
        /// <summary>
        /// Query document being edited; stays null until ActivateQuery assigns it.
        /// </summary>
        private Query query;
        private SqlEditor sqlEditor;

        /// <summary>
        /// Set for the whole of a run; UpdateUIRunningQuery and UpdateUITransaction use it to swap
        /// Run/Stop and lock the transaction buttons.
        /// </summary>
        private bool IsQueryRunning;
        private bool IsInTransaction;
        private bool IsPostgresDialect;
        /// <summary>
        /// Copied onto each new IDbQuery as ServerCursor; it is switched off whenever "run on all
        /// databases" is checked.
        /// </summary>
        private bool HasServerSideCursor;
        /// <summary>
        /// Query currently executing. Stop cancels it, and during a multi-database run it is
        /// repointed at each database's query in turn.
        /// </summary>
        private IDbQuery dbquery;
        /// <summary>
        /// Opened lazily by GetConn and kept between runs, so a transaction begun here carries over
        /// to later runs.
        /// </summary>
        private IDbConnection dbconn;
        /// <summary>
        /// Passed to the repository when opening the connection; when true, CloseDbConnection
        /// leaves the connection open.
        /// </summary>
        private bool connectionReuse;
        /// <summary>
        /// Parameter values of the last prepared run; null when the text has no parameters.
        /// </summary>
        private Pelvirel.Data.Queries.ParameterValues values;
        /// <summary>
        /// Earlier values, passed into each new ParameterValues so that entries typed for a
        /// previous run can be reused.
        /// </summary>
        private Pelvirel.Data.Queries.ParameterValues valuesOld;
        private List<string> autoCompleteTables;
        /// <summary>
        /// Set by Stop and read by the worker task and the multi-database executor to skip or end
        /// work.
        /// </summary>
        private bool canceling;

        internal SqlForm(Database database)
        {
            this.database = database;

            InitializeComponent();

            // The result grid is view-only; only the parameter grid takes edits, which mark the
            // query modified.
            grid.ReadOnly = true;
            grid.FillWithFakeCells = false;
            gridParameters.FillWithFakeCells = false;

            dropDownActiveDatabase.Text = database.Name;
            Icon = System.Drawing.Icon.FromHandle(Pelvirel.Data.Architect.Properties.Resources.icons8_SQL_16.GetHicon());
            Main.Instance.dockPanel.Theme.ApplyTo(toolStrip1);
            this.UpdateStatus();

            sqlEditor = new SqlEditor(editor);
            sqlEditor.Initialize();

            // Dialect, cursor and translate buttons only make sense for a Postgres database, so
            // they are hidden for others.
            btnPostgres.Visible = btnCursor.Visible = btnTranslateToPostgres.Visible = database.IsPostgres();

            IsQueryRunning = false;
            IsInTransaction = false;
            UpdateUIRunningQuery();

            // Loads the database content up front so table names are ready for the autocomplete
            // list.
            database.LoadContent(true);

            gridParameters.CurrentCellEndEdit += GridParameters_CurrentCellEndEdit;

            contextMenuStripGrid.Opening += ContextMenuStripGrid_Opening;

            // The message log takes the control colour, and its first two margins are set to zero
            // width so no line number or symbol columns show.
            txtMessages2.Styles[ScintillaNET.Style.Default].BackColor = System.Drawing.SystemColors.Control;
            txtMessages2.Styles[0].BackColor = System.Drawing.SystemColors.Control;
            txtMessages2.Margins[0].Width = 0;
            txtMessages2.Margins[1].Width = 0;
        }

        private void GridParameters_CurrentCellEndEdit(object sender, Pelvirel.Windows.Forms.Grid.GridCurrentCellEndEditEventArgs e)
        {
            // Parameters have been modified
            OnModifyQuery();
        }

        /// <summary>
        /// Context menu entries follow the kind of data source on the result grid: every entry
        /// needs a single-database SqlDataView, and only CSV export also accepts a multi-database
        /// result.
        /// </summary>
        private void ContextMenuStripGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool hasDataView = grid.VirtualDataSource is SqlDataView;
            bool hasMDDataView = grid.VirtualDataSource is MultiDatabaseSqlDataView;
            exportToExistingTableToolStripMenuItem.Enabled = hasDataView;
            exportToNewTableToolStripMenuItem.Enabled =  hasDataView;
            exportToNewCsvToolStripMenuItem.Enabled = hasDataView || hasMDDataView;
            copyRecordsToolStripMenuItem.Enabled = hasDataView;
        }

        #region IDatabaseView

        Database IDatabaseView.Database
        {
            get { return database; }
        }

        #endregion

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            this.UpdateStatus();
            this.editor.Focus();
        }

        /// <summary>
        /// Cancels and closes any running query and closes the owned connection once the form has
        /// closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.CloseMultiDatabaseResult();
            this.CloseDbQuery();
            this.CloseDbConnection();
        }

        private void UpdateStatus()
        {
            Main.Instance.ResetAllStatusText();
            Main.Instance.SetStatusText("Ready", 0);
            this.UpdateStatusRowCount();
            this.UpdateCurrentUser();
        }

        /// <summary>
        /// Status slot 3 shows the login name in brackets, or "--" without a session. For example,
        /// with no session and auto backup on, it shows "[-- - AUTO BACKUP]".
        /// </summary>
        private void UpdateCurrentUser()
        {
            bool autoBackup = database.GetRepo().GetConnection(true).HasAutoBackup();

            Main.Instance.SetStatusText("[" + (database.Connection?.LoginSession?.Username ?? "--") + (autoBackup ? " - AUTO BACKUP" : "") + "]", 3);
        }

        private void UpdateStatusRowCount()
        {
            Main.Instance.SetStatusText($"{grid.RowCount} records", 1);
        }

        /// <summary>
        /// Plain Save is offered only for a modified query that already has a file; a new query
        /// must go through Save As.
        /// </summary>
        private void UpdateUISaveCommands()
        {
            this.btnSave.Enabled = query.Modified && !query.New;
            this.btnSaveAs.Enabled = true;
        }

        /// <summary>
        /// The checked state of the toggle button chooses between a single-database run and a run
        /// across the whole server.
        /// </summary>
        private async void btnRun_Click(object sender, EventArgs e)
        {
            if (btnRunOnAllDatabases.Checked)
            {
                await this.RunQueryOnAllServerDatabases();
            }
            else
            {
                await this.RunQuery(false);
            }
        }

        /// <summary>
        /// Cancels first so a running command stops before the query is closed; the field itself is
        /// not cleared.
        /// </summary>
        private void CloseDbQuery()
        {
            if (dbquery != null)
            {
                dbquery.Cancel();
                dbquery.Close();
            }
        }

        private void CloseDbConnection()
        {
            if (dbconn != null && !connectionReuse)
            {
                dbconn.Close();
            }
        }

        private void CloseMultiDatabaseResult()
        {
        }

        public Query GetQuery()
        {
            return this.query;
        }

        /// <summary>
        /// Opens the connection on first use and updates the user shown in the status bar.
        /// </summary>
        private IDbConnection GetConn()
        {
            if (dbconn == null)
            {
                dbconn = database.GetRepo().GetConnection(connectionReuse);
                (dbconn as PostgresConnection)?.MarkThreadSafe();   // background-thread reads only; read-only async can reuse the UI-thread connection
                this.UpdateCurrentUser();
            }
            return dbconn;
        }

        // Scintilla is not thread-safe: AppendMessage marshals to the UI thread via Invoke.
        private void OnPostgresNotice(object sender, NpgsqlNoticeEventArgs e)
        {
            this.AppendMessage(e.Notice.MessageText);
        }

        /// <summary>
        /// Executes the prepared text on the form's connection, or fetches its execution plan when
        /// executionPlan is true. Errors are reported in the message log and never thrown to the
        /// caller. The finally block restores the UI and detaches the notice handler. It also
        /// auto-saves whenever success is still true, which includes the early return while
        /// parameters are missing.
        /// </summary>
        internal async Task RunQuery(bool executionPlan)
        {
            // Clean results of query execution
            Stopwatch sw_query = new();
            Stopwatch sw_count = new();

            bool success = true;

            try
            {
                // Set before anything else, so Run is disabled and Stop enabled while the
                // preparation below is still running.
                IsQueryRunning = true;
                this.canceling = false;
                this.UpdateUIRunningQuery();

                Main.Instance.SetStatusText("Running query…", 0);

                this.ClearMessages();
                this.CloseMultiDatabaseResult();
                grid.Clear();
                // Closes the previous run's query before creating a new one on the same
                // connection.
                this.CloseDbQuery();
                dbconn = this.GetConn();
                (dbconn as PostgresConnection)?.AttachToNotice(OnPostgresNotice);

                // Timer to show query execution time
                sw_query.Restart();
                // The stopwatch is started before CreateQuery, so the reported time covers query
                // setup as well as execution.
                dbquery = dbconn.CreateQuery();
                dbquery.ServerCursor = this.HasServerSideCursor;

                var preparation = this.PrepareQueryExecution();

                // For an execution plan the text is passed straight to the plan call, so no SQL is
                // assigned here. Postgres dialect is sent raw, and the query is marked raw so the
                // dialect is saved with it.
                if (!executionPlan)
                {
                    if (preparation.IsPostgresDialect)
                    {
                        dbquery.SetSqlRaw(preparation.QueryText);
                        query.IsRaw = true;
                    }
                    else
                    {
                        dbquery.SQL = preparation.QueryText;
                    }
                }

                // Missing parameter values: the Parameters tab has already been selected, and the
                // user fills in the values and runs again.
                if (!preparation.ParametersReady)
                {
                    return;
                }

                // Run the blocking execution off the UI thread so Scintilla stays responsive
                // and this form's connection remains usable from the async server queries.
                DbTable dt = null;
                Exception error = null;
                int orderKeyCount = -1;
                // Exceptions are captured inside the task and rethrown after the await, so the
                // catch blocks below, which touch the editor and the log, run on the UI thread.
                await Task.Run(() =>
                {
                    try
                    {
                        if (executionPlan)
                        {
                            dt = preparation.IsPostgresDialect ? dbquery.GetExecutionPlanRaw(preparation.QueryText) : dbquery.GetExecutionPlan(preparation.QueryText);
                            orderKeyCount = dt.OrderKeyCount();
                        }
                        else
                        {
                            if (preparation.ParameterValues != null) SetParameterValues(dbquery, preparation.ParameterValues);
                            dt = dbquery.Execute();
                            sw_query.Stop();
                            // After a cancel the key count is skipped; the cancel message is
                            // reported below instead.
                            if (!canceling)
                            {
                                sw_count.Start();
                                orderKeyCount = dt.OrderKeyCount();
                                sw_count.Stop();
                            }
                        }
                    }
                    catch (Exception exQuery)
                    {
                        error = exQuery;
                    }
                });
                if (error != null) throw error;

                if (canceling)
                {
                    this.AppendMessage("Query execution is cancelled.");
                }
                else if (dbquery.Type == QueryType.Select || executionPlan || dbquery.Type == QueryType.Create)
                {
                    // A Postgres statement that yields no order keys is reported as an
                    // affected-row count, not an empty grid. Other results go to a new SqlDataView
                    // on the Data tab.
                    if (orderKeyCount == 0 && dbconn.IsPostgres()) 
                    {
                        this.AppendMessage($"SUCCESS: {dt.RecordsAffected} records affected.");
                    }
                    else
                    {
                        var dv = new SqlDataView(dt, grid, orderKeyCount);

                        grid.VirtualDataSource = dv;
                        tabs.SelectTab(tabPageData);
                    }
                }
                else
                {
                    // Other statement types report RecCount as the number of records affected.
                    this.AppendMessage($"SUCCESS: {dt.RecCount} records affected.");
                }
            }
            catch (Pelvirel.Data.Postgres.PostgresDbException pdbex)
            {
                success = false;
                this.AppendMessage(pdbex.Message);
            }
            catch (Pelvirel.Data.Parser.ParserException pex)     // Also query.ex
            {
                success = false;
                this.AppendMessage(pex.Message);
                // A parser error with a position of 0 or more moves the caret there, so the user
                // lands on the faulty token.
                if (pex.Location>=0)
                {
                    editor.GotoPosition(pex.Location);
                    this.editor.Focus();
                }
            }
            catch (Exception ex)
            {
                success = false;
                this.AppendMessage(ex.Message);
            }
            finally
            {
                // The counting time appears only when the key count ran, for example "done (120 ms
                // + 35 ms counting)"; otherwise only the query time is shown.
                if (sw_count.ElapsedMilliseconds > 0)
                {
                    Main.Instance.SetStatusText($"Running query…{(success ? "done" : "error")} ({sw_query.ElapsedMilliseconds} ms + {sw_count.ElapsedMilliseconds} ms counting)", 0);
                }
                else
                {
                    Main.Instance.SetStatusText($"Running query…{(success ? "done" : "error")} ({sw_query.ElapsedMilliseconds} ms)", 0);
                }
                this.UpdateStatusRowCount();

                if (success) this.SaveRunnedQuery();

                IsQueryRunning = false;
                this.UpdateUIRunningQuery();
                (dbconn as PostgresConnection)?.DetachFromNotice(OnPostgresNotice);
            }

        }

        /// <summary>
        /// The getter opens the connection if needed, because the folder sits under the
        /// connection's data path with the port number removed, plus the "Archief\SQL" subfolders.
        /// </summary>
        private string DirectoryAutoSavedQueries
        {
            get
            {
                if(dbconn == null)
                {
                    dbconn = GetConn();
                }
                
                return Path.Combine(FString.RemovePortnumberFromDirectory(dbconn.DataPath), Path.Combine("Archief", "SQL"));
            }
        }

        private void CheckDirectoryAutoSave()
        {
            if (!Directory.Exists(DirectoryAutoSavedQueries))
            {
                Directory.CreateDirectory(DirectoryAutoSavedQueries);
            }
        }

        /// <summary>
        /// Writes the editor text and current parameters to a timestamped .sql file in the
        /// auto-save folder after every successful run. At 14:05:09.1234 the time part of the name
        /// is "14h05m09s1234ms", after the date as yyyy-MM-dd.
        /// </summary>
        private void SaveRunnedQuery()
        {
            CheckDirectoryAutoSave();
            DateTime now = DateTime.Now;
            string filename = $"{now:yyyy-MM-dd} {now:HH}h{now:mm}m{now:ss}s{now:ffff}ms";
            string path = Path.Combine(DirectoryAutoSavedQueries, filename + ".sql");

            this.query.SQL = editor.Text;
            this.query.Parameters = values;
            if (!Query.SaveToFile(query, path))
            {
                System.Windows.Forms.MessageBox.Show("Problem auto saving query");
                return;
            }

            // A new query is kept in the archive, so it is not marked modified anymore.
            if (query.New) query.Modified = false;
        }

        /// <summary>
        /// Only parameters whose value is not null are set on the query; unset ones are left for
        /// the query to handle.
        /// </summary>
        private void SetParameterValues(IDbQuery dbquery, Pelvirel.Data.Queries.ParameterValues values)
        {
            foreach (var p in values.Parameters)
            {
                var o = values.Get(p.Name);

                // set?
                if (o != null)
                {
                    dbquery.Set(p.Name, o);
                }
            }
        }

        // Everything needed on the UI thread before execution: query text, dialect,
        // and parameter collection (which parameter UI interaction was needed for).
        private sealed class SqlExecutionPreparation
        {
            /// <summary>
            /// Immutable snapshot taken on the UI thread, so the worker task never reads editor or
            /// grid state.
            /// </summary>
            public SqlExecutionPreparation(string queryText, bool isPostgresDialect, Pelvirel.Data.Queries.ParameterValues parameterValues, bool parametersReady)
            {
                QueryText = queryText;
                IsPostgresDialect = isPostgresDialect;
                ParameterValues = parameterValues;
                ParametersReady = parametersReady;
            }

            public string QueryText { get; }
            public bool IsPostgresDialect { get; }
            public Pelvirel.Data.Queries.ParameterValues ParameterValues { get; }
            public bool ParametersReady { get; }
        }

        /// <summary>
        /// Works out the text to run (selection or whole editor), its dialect and its parameters.
        /// Text starting with "--pg" in any letter case is treated as Postgres even when the toggle
        /// is off. Parameters are parsed raw for Postgres and with the regular parser otherwise,
        /// then shown in the parameter grid.
        /// </summary>
        private SqlExecutionPreparation PrepareQueryExecution()
        {
            string queryText = this.GetQueryText();
            bool isPostgresDialect = this.IsPostgresDialect;
            isPostgresDialect = isPostgresDialect || queryText.StartsWith("--pg", StringComparison.InvariantCultureIgnoreCase);

            // When text is modified after Execute() and all parameters have
            // values, there is no new prepare. This funciton handles this case.
            bool newParametersReady = true;
        
            try
            {
                // If parsing throws, the message is logged and values becomes null, but
                // newParametersReady stays true, so the run goes ahead without parameters.
                var parameters = isPostgresDialect ? Pelvirel.Data.Queries.Parameters.ParseRaw(queryText) : Pelvirel.Data.Queries.Parameters.ParseParameters(queryText);

                if (parameters.Any())
                {
                    // New values are built from the parsed parameters plus the previous set, which
                    // then becomes the previous set for the next run.
                    values = new Pelvirel.Data.Queries.ParameterValues(parameters, valuesOld);
                    valuesOld = values;
                    gridParameters.VirtualDataSource = new SqlParameterView(values);
                    gridParameters.MoveCurrentCellTo(3, 1);

                    // Missing values stop the run here: the Parameters tab is brought forward and
                    // ParametersReady comes back false.
                    if (values.IsMissingValues())
                    {
                        tabs.SelectTab(tabPageParameters);
                        newParametersReady = false;
                    }
                }
                else
                {
                    // Without parameters the last set is kept in valuesOld, so it is still there
                    // if parameters are added back later, and the grid shows an empty list.
                    valuesOld = values;
                    values = null;
                    gridParameters.VirtualDataSource = new SqlParameterView(Pelvirel.Data.Queries.ParameterValues.Empty);
                }
            }
            catch (Exception ex)
            {
                this.AppendMessage(ex.Message);
                values = null;
            }

            return new SqlExecutionPreparation(queryText, isPostgresDialect, values, newParametersReady);
        }

        /// <summary>
        /// Runs the prepared text on each database of the server through ServerSelectQueryExecutor
        /// and merges the successful results into a MultiDatabaseSqlDataView. Failing databases are
        /// listed one per line in the log, followed by a summary such as "3/4 databases succeeded,
        /// 1 failed.".
        /// </summary>
        private async Task RunQueryOnAllServerDatabases()
        {
            bool success = true;
            ServerSelectQueryExecutionResult execution = null;
            try
            {
                IsQueryRunning = true;
                this.canceling = false;
                this.UpdateUIRunningQuery();

                Main.Instance.SetStatusText("Running query on all databases...", 0);

                this.ClearMessages();
                this.CloseMultiDatabaseResult();
                grid.Clear();
                this.CloseDbQuery();
                // The form's own connection is closed and cleared, so the next single-database run
                // or auto-save opens a fresh one through GetConn. This button is disabled during a
                // transaction, so no open transaction is dropped here.
                this.CloseDbConnection();
                dbconn = null;

                var preparation = this.PrepareQueryExecution();
                if (!preparation.ParametersReady)
                {
                    return;
                }

                // Callbacks connect the executor to the form: cancel reads the canceling flag,
                // CurrentQueryChanged keeps dbquery pointing at the active query so Stop reaches
                // it, and DatabaseStarted shows progress such as "2/5".
                execution = await new ServerSelectQueryExecutor(new ServerSelectQueryRequest
                {
                    Databases = database.Server.Databases.ToList(),
                    QueryText = preparation.QueryText,
                    IsPostgresDialect = preparation.IsPostgresDialect,
                    ParameterValues = preparation.ParameterValues,
                    SetParameterValues = SetParameterValues,
                    AppendMessage = AppendMessage,
                    IsCancellationRequested = () => this.canceling,
                    CurrentQueryChanged = q => dbquery = q,
                    DatabaseStarted = (index, total, db) => Main.Instance.SetStatusText($"Running query on {index}/{total}: {db.Name}", 0)
                }).ExecuteAsync();

                // An error of the executor as a whole is rethrown into the catch blocks below;
                // per-database failures come back as unsuccessful results instead.
                if (execution.Error != null)
                {
                    throw execution.Error;
                }

                foreach (var r in execution.Result.Results.Where(r => !r.Success))
                {
                    AppendMessage($"{r.Database.Name}: {r.ErrorMessage}");
                }
                if (canceling)
                {
                    this.AppendMessage("Query execution is cancelled.");
                }

                this.AppendMessage($"{execution.Result.SuccessCount}/{execution.Result.Results.Count} databases succeeded, {execution.Result.FailureCount} failed.");

                // The grid is filled only when at least one database succeeded; otherwise it stays
                // cleared and only messages are shown.
                if (execution.Result.SuccessCount > 0)
                {
                    grid.VirtualDataSource = new MultiDatabaseSqlDataView(execution.Result.Results, grid);
                    tabs.SelectTab(tabPageData);
                }
            }
            catch (Pelvirel.Data.Postgres.PostgresDbException pdbex)
            {
                success = false;
                this.AppendMessage(pdbex.Message);
            }
            catch (Pelvirel.Data.Parser.ParserException pex)     // Also query.ex
            {
                success = false;
                this.AppendMessage(pex.Message);
                if (pex.Location >= 0)
                {
                    editor.GotoPosition(pex.Location);
                    this.editor.Focus();
                }
            }
            catch (Exception ex)
            {
                success = false;
                this.AppendMessage(ex.Message);
            }
            finally
            {
                Main.Instance.SetStatusText($"Running query on all databases...{(success ? "done" : "error")} ({execution?.ElapsedMilliseconds ?? 0} ms)", 0);
                this.UpdateStatusRowCount();

                if (success) this.SaveRunnedQuery();

                // Cleared so that Stop does nothing once the run has ended.
                this.dbquery = null;
                IsQueryRunning = false;
                this.UpdateUIRunningQuery();
            }
        }

        /// <summary>
        /// Enables and disables toolbar buttons from the running, transaction and all-databases
        /// states. Cursor and execution plan are single-database features, and switching to all
        /// databases is blocked during a transaction.
        /// </summary>
        private void UpdateUIRunningQuery()
        {
            bool running = IsQueryRunning;
            bool onAllDatabases = btnRunOnAllDatabases.Checked;
            btnRun.Enabled = !running;
            btnStop.Enabled = running;

            dropDownActiveDatabase.Enabled = !running;
            btnRunOnAllDatabases.Enabled = !running && !IsInTransaction;
            btnCursor.Enabled = !running && !onAllDatabases;
            btnExecutionPlan.Enabled = !running && !onAllDatabases;

            this.UpdateUITransaction();
        }

        private string GetQueryText()
        {
            // A non-empty selection wins, so only the highlighted statement is parsed, run or
            // translated.
            if (editor.SelectedText != null && editor.SelectedText.Any()) return editor.SelectedText;

            return editor.Text;
        }

        /// <summary>
        /// The log is read-only for the user, so it is made writable for the clear and locked
        /// again.
        /// </summary>
        private void ClearMessages()
        {
            txtMessages2.ReadOnly = false;
            txtMessages2.ClearAll();
            txtMessages2.ReadOnly = true;
        }

        /// <summary>
        /// Adds one line to the log and always brings the Messages tab forward. RunQuery depends on
        /// this order when it selects the Data tab after logging.
        /// </summary>
        private void AppendMessage(string message)
        {
            // Scintilla is not thread-safe; marshal to the UI thread when called from a worker (e.g. notice handler).
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => AppendMessage(message)));
                return;
            }

            ScintillaNET.Scintilla scintilla = txtMessages2;
            // The caret position is read before appending, to tell whether the user was already
            // following the end of the log.
            bool scrolledToEnd = scintilla.CurrentPosition == scintilla.TextLength;

            scintilla.ReadOnly = false;
            scintilla.AppendText(message + "\r\n");
            scintilla.ReadOnly = true;

            // Scroll to the end of the message only if it already scrolled to the end through clicking or through typing
            if (scrolledToEnd)
            {
                scintilla.SetSel(scintilla.TextLength, scintilla.TextLength);
                scintilla.ScrollCaret();
            }

            tabs.SelectTab(tabPageMessages);
          
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.OpenQuery();
        }

        /// <summary>
        /// Asks to save a modified query first. Yes saves, and a failed save stops the open; No
        /// goes on; Cancel stops. Several chosen files are split: the first opens in this form and
        /// the rest go to new query windows.
        /// </summary>
        private void OpenQuery(string? initialDirectory = null)
        {
            bool succeeded = true;

            if (query.Modified)
            {
                DialogResult dr = MessageBox.Show("Save current query first?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes) succeeded = this.SaveQuery();
                succeeded = succeeded && dr != DialogResult.Cancel;
            }

            if (succeeded)
            {
                var dlg = new OpenFileDialog
                {
                    AddExtension = true,
                    AutoUpgradeEnabled = true,
                    CheckFileExists = true,
                    DefaultExt = "*.sql",
                    Multiselect = true,
                    Title = "Open query",
                    Filter = "sql|*.sql"
                };
                if(initialDirectory != null)
                {
                    dlg.InitialDirectory = initialDirectory;
                }

                // Open file
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // If multiple files are chosen open the other files in new SQL screens
                    if (dlg.FileNames?.Length > 1)
                    {
                        Main.Instance.OpenQueryFiles(database, dlg.FileNames.Skip(1));
                    }

                    this.ActivateQuery(Query.OpenFromFile(dlg.FileNames[0]));
                    this.Activate();
                } 
            }
        }

        /// <summary>
        /// Binds a query to the form. The query field is set before the editor text, because
        /// setting the text raises TextChanged, which marks that query modified. The saved dialect,
        /// cursor and parameter values are restored, and the grid and log are cleared.
        /// </summary>
        public void ActivateQuery(Query query)
        {
            this.query = query;
            btnPostgres.Checked = query.IsRaw;
            IsPostgresDialect = query.IsRaw;
            btnCursor.Checked = query.Cursor;
            HasServerSideCursor = query.Cursor;

            if (query.Parameters != null)
            {
                values = query.Parameters;
                valuesOld = values;
                gridParameters.VirtualDataSource = new SqlParameterView(values);
                gridParameters.MoveCurrentCellTo(3, 1);
            }

            editor.Text = query.SQL;

            // After setting the text to the editor the query.Modified flag is set to true.
            // Pushing the Modified to false is done for convenience
            query.Modified = false;

            this.UpdateQueryTitle();
            this.UpdateUISaveCommands();

            grid.Clear();
            this.ClearMessages();

            Main.Instance.SetStatusText("Ready", 0);
        }

        /// <summary>
        /// The caption is pushed to the main window only while this form is the active one.
        /// </summary>
        private void UpdateQueryTitle()
        {
            this.Text = query.Name + " - Query";
            if (IsActivated) Main.Instance.SetCaption(this.Text);
        }

        // returns true if saved
        private bool SaveQuery()
        {
            this.query.SQL = editor.Text;

            // Save additional information
            query.Parameters = values;

            bool saved = false;

            // A new query is saved through Save As
            if(query.New)
            {
                return this.SaveAsQuery();
            }

            // Save to file if query is loaded from file.
            if (Query.SaveToFile(query, query.Filename))
            {
                query.Modified = false;
                query.New = false;
                this.UpdateUISaveCommands();
                saved = true;
                Main.Instance.SetStatusText("Query saved", 0);
            }
            
            return saved;
        }

        // Save query as file
        private bool SaveAsQuery()
        {
            this.query.SQL = editor.Text;

            // Save additional information
            query.Parameters = values;

            bool saved = false;
            var sfd = new SaveFileDialog
            {
                AddExtension = true,
                AutoUpgradeEnabled = true,
                DefaultExt = "sql",
                OverwritePrompt = true,
                Filter = "sql|*.sql",
                Title = "Save query as…"
            };

            if (sfd.ShowDialog() == DialogResult.OK && Query.SaveToFile(query, sfd.FileName))
            {
                query.Modified = false;
                query.New = false;
                query.Filename = sfd.FileName;
                saved = true;
                UpdateUISaveCommands();
                Main.Instance.SetStatusText("Query saved as '" + sfd.FileName + "'", 0);
            }

            if (saved) UpdateQueryTitle();

            return saved;            
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            this.SaveAsQuery();
        }

        private void editor_TextChanged(object sender, EventArgs e)
        {
            this.OnModifyQuery();
        }

        /// <summary>
        /// Called by both editor text changes and parameter edits, so either one enables Save for a
        /// query with a file.
        /// </summary>
        private void OnModifyQuery()
        {
            query.Modified = true;
            this.UpdateUISaveCommands();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveQuery();
        }

        /// <summary>
        /// Closing a modified query asks to save. No clears the flag so the close goes through;
        /// Cancel or a failed save sets e.Cancel.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            bool succeeded = true;

            if (query.Modified)
            {
                Activate();
                var dr = MessageBox.Show("Do you want to save changes to this query?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    succeeded = SaveQuery();
                }
                else if (dr == DialogResult.No)
                {
                    // Set modified flag to false so form is definitely closed
                    query.Modified = false;
                }
                succeeded = succeeded && dr != DialogResult.Cancel;
            }

            // Cancel closing if saving did not succeed or was cancelled
            e.Cancel = !succeeded;

            base.OnClosing(e);
        }

        /// <summary>
        /// The table list is built once, on the first drop-down, from the database's child tables
        /// sorted by name, and kept as the unfiltered source for TextUpdate.
        /// </summary>
        private void cbTableAutocomplete_DropDown(object sender, EventArgs e)
        {
            if (cbTableAutocomplete.Items.Count == 0)
            {
                var query = from t in database.Tables.ChildTables.Items
                            let tableName = t.Name
                            orderby tableName
                            select tableName;
                autoCompleteTables = query.ToList();
                ((ComboBox)cbTableAutocomplete.Control).DataSource = autoCompleteTables;
            }
        }

        /// <summary>
        /// On leaving the box, the editor's autocomplete words become the lower-case field names of
        /// the chosen table. An empty or unknown name passes null.
        /// </summary>
        private void cbTableAutocomplete_Leave(object sender, EventArgs e)
        {
            string? tableName = cbTableAutocomplete.Text;
            var tableNames = tableName == "" || !database.Tables.ChildTables.ContainsKey(tableName) ? null : database.GetRepo().GetTable(tableName).GetAllFields().Select(f => f.NameLower);
            sqlEditor.SetAutoCompleteWords(tableNames);
        }

        private void lblAutocomplete_Click(object sender, EventArgs e)
        {
            cbTableAutocomplete.Focus();
        }

        private void cbTableAutocomplete_Enter(object sender, EventArgs e)
        {
            // Drop down the list
            cbTableAutocomplete.DroppedDown = true;
        }

        /// <summary>
        /// Filters the list by case-insensitive substring, so "ord" matches every table name
        /// containing "ORD" in any case. Changing DataSource resets the selection and text, so the
        /// typed text and caret are put back afterwards.
        /// </summary>
        private void cbTableAutocomplete_TextUpdate(object sender, EventArgs e)
        {
            var cb = (ComboBox)cbTableAutocomplete.Control;
            string filter = cbTableAutocomplete.Text;

            // Remove the filter
            if (string.IsNullOrWhiteSpace(filter))
            {
                cb.DataSource = autoCompleteTables;
            }
            else
            {
                ((ComboBox)cbTableAutocomplete.Control).DataSource =
                                autoCompleteTables.FindAll((name) =>
                                                            {
                                                                return (name.IndexOf(filter, StringComparison.InvariantCultureIgnoreCase) >= 0);
                                                            }
                                                          );
            }

            cb.DroppedDown = true;
            cb.SelectedIndex = -1;
            cb.Text = filter;
            cb.SelectionStart = filter.Length;
            cb.SelectionLength = 0;
        }

        /// <summary>
        /// Enter hands focus to the editor; the key is suppressed here and again on KeyUp so it
        /// never reaches the combo box.
        /// </summary>
        private void cbTableAutocomplete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.editor.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Keeps focus in the box while it holds text that is not a known table name; an empty box
        /// may always be left.
        /// </summary>
        private void cbTableAutocomplete_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = FString.IsSet(cbTableAutocomplete.Text) && !database.Tables.ChildTables.ContainsKey(cbTableAutocomplete.Text);
        }

        private void cbTableAutocomplete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Sets the flag first so the worker and executor see the cancel even if Cancel itself
        /// fails to interrupt the command.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            this.canceling = true;
            dbquery?.Cancel();
        }

        /// <summary>
        /// The transaction begins on the form's shared connection, so the following single-database
        /// runs execute inside it until Commit or Rollback.
        /// </summary>
        private void btnBeginTransaction_Click(object sender, EventArgs e)
        {
            if (!IsInTransaction)
            {
                this.GetConn().BeginTransaction();
                this.AppendMessage("Transaction is started.");
                IsInTransaction = true;
                this.UpdateUITransaction();
            }
        }

        /// <summary>
        /// Transaction buttons are off during a run and in all-databases mode; Begin is shown
        /// checked while a transaction is open.
        /// </summary>
        private void UpdateUITransaction()
        {
            bool onAllDatabases = btnRunOnAllDatabases.Checked;
            this.btnBeginTransaction.Enabled = !IsInTransaction && !IsQueryRunning && !onAllDatabases;
            this.btnBeginTransaction.Checked = IsInTransaction;
            this.btnCommit.Enabled = IsInTransaction && !IsQueryRunning && !onAllDatabases;
            this.btnRollback.Enabled = IsInTransaction && !IsQueryRunning && !onAllDatabases;
        }

        /// <summary>
        /// Commits on the same connection the transaction was begun on; the flag guards against a
        /// second commit.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            if (IsInTransaction)
            {
                dbconn.CommitTransaction();
                this.AppendMessage("Transaction is committed.");
                IsInTransaction = false;
                this.UpdateUITransaction();
            }
        }

        private void btnRollback_Click(object sender, EventArgs e)
        {
            if (IsInTransaction)
            {
                dbconn.RollbackTransaction();
                this.AppendMessage("Transaction is rollbacked.");
                IsInTransaction = false;
                this.UpdateUITransaction();
            }
        }

        private async void btnExecutionPlan_Click(object sender, EventArgs e)
        {
            await this.RunQuery(true);
        }

        private void exportToExistingTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(grid.VirtualDataSource is SqlDataView dv)
            {
                dv.ExportToAdt(true);
            }
        }

        private void exportToNewTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid.VirtualDataSource is SqlDataView dv)
            {
                dv.ExportToAdt(false);
            }
        }

        private void exportToNewCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid.VirtualDataSource is SqlDataView dv)
            {
                dv.ExportToCsv(false);
            }
            else if (grid.VirtualDataSource is MultiDatabaseSqlDataView mdv)
            {
                mdv.ExportToCsv();
            }
        }

        private void copyRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid.VirtualDataSource is SqlDataView dv)
            {
                dv.CopyRecords();
            }
        }

        private void btnPostgres_Click(object sender, EventArgs e)
        {
            btnPostgres.Checked = TogglePostgres();
        }

        /// <summary>
        /// The form flag and query.IsRaw are kept in step, so the dialect is saved with the query.
        /// </summary>
        private bool TogglePostgres()
        {
            bool p = IsPostgresDialect = !IsPostgresDialect;
            query.IsRaw = p;
            return p;
        }

        private void BtnCursor_Click(object sender, EventArgs e)
        {
            btnCursor.Checked = ToggleCursor();
        }

        /// <summary>
        /// Checking "all databases" turns off the server-side cursor and its button; the UI refresh
        /// then disables cursor, plan and transaction controls.
        /// </summary>
        private void btnRunOnAllDatabases_CheckedChanged(object sender, EventArgs e)
        {
            if (btnRunOnAllDatabases.Checked)
            {
                // Server-side cursors are not used when running on all databases.
                HasServerSideCursor = false;
                btnCursor.Checked = false;
            }
            this.UpdateUIRunningQuery();
        }

        private bool ToggleCursor()
        {
            return HasServerSideCursor = !HasServerSideCursor;
        }

        /// <summary>
        /// Translates the selection or the whole text into PostgreSQL using the connection's
        /// database, then replaces the full editor text and switches to Postgres dialect. The cast
        /// needs a Postgres connection, which matches the button being shown only for Postgres
        /// databases.
        /// </summary>
        private void btnTranslateToPostgres_Click(object sender, EventArgs e)
        {
            try
            {
                string q = Pelvirel.Data.Postgres.QueryTranslator.TranslateAdsQuery(((PostgresConnection)GetConn())._.Database, this.GetQueryText(), true);
                editor.Text = q;
                btnPostgres.Checked = IsPostgresDialect = true;
                query.IsRaw = true;
            }
            catch (PostgresDbException pdbex)
            {
                AppendMessage(pdbex.Message);
            }
            catch (Exception ex)
            {
                AppendMessage(ex.Message);
            }
        }

        /// <summary>
        /// Switches the editor between word wrapping and no wrapping and keeps the menu check mark
        /// in step.
        /// </summary>
        private void MenuQueryToggleWordWrap_Click(object sender, EventArgs e)
        {
            if (this.editor.WrapMode == ScintillaNET.WrapMode.None)
            {
                this.menuQueryToggleWordWrap.Checked = true;
                this.editor.WrapMode = ScintillaNET.WrapMode.Word;
            }
            else
            {
                this.menuQueryToggleWordWrap.Checked = false;
                this.editor.WrapMode = ScintillaNET.WrapMode.None;
            }
        }

        private void btnOpenAutoSaveFolder_Click(object sender, EventArgs e)
        {
            this.OpenAutoSaveFolder();
        }

        /// <summary>
        /// Makes sure the auto-save folder exists, then opens the file dialog there so an earlier
        /// run can be reloaded.
        /// </summary>
        private void OpenAutoSaveFolder()
        {
            this.CheckDirectoryAutoSave();
            this.OpenQuery(DirectoryAutoSavedQueries);
        }
    }
}
