using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Windows.Forms.Grid;
using Xunit;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// The SQL editor's runs and result cells, the FSSYSTEM backup browser and the object browser's
    /// Open data path, opened as the main window opens them on a test database.
    /// </summary>
    public class SqlEditorBackupFaultTests
    {
        /// <summary>
        /// Text of the form's private messages box, where a run's errors are shown.
        /// </summary>
        private static string Messages(SqlForm form) =>
            ((ScintillaNET.Scintilla)typeof(SqlForm).GetField("txtMessages2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;

        // As the Run button runs it; the form's UI thread (this one) is pumped meanwhile.
        private static void Run(SqlForm form, string sql = null)
        {
            if (sql != null)
                form.ActivateQuery(Query.NewQuery(sql, false, false));
            // Pumped rather than blocked on, since the run's work comes back to this UI thread.
            var task = form.RunQuery(false);
            while (!task.IsCompleted)
                System.Windows.Forms.Application.DoEvents();
            // Rethrows any exception the run ended with.
            task.GetAwaiter().GetResult();
        }

        private static object Cell(IVirtualDataSource rows, int row, string column)
        {
            var columns = new ColumnStyleInfoCollection();
            rows.DefineColumns(columns);
            // Columns are found by header text, and cell columns count from 1.
            return rows.GetCellValue(row, 1 + columns.FindIndex(c => c.HeaderText == column), new StyleInfo());
        }

        private static (TestDatabase, Main) Open(string sql)
        {
            var db = new TestDatabase(sql);
            var main = new Main();
            main.Show();
            // the database's node in the object browser, which the editor fills with its tables
            db.Model.Node = new TreeView().Nodes.Add(db.Name);
            return (db, main);
        }

        [Fact]
        public void An_edited_query_from_a_file_still_asks_to_be_saved_after_a_run()
        {
            var (db, main) = Open(null);
            // A unique temporary file, deleted in finally.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sql");
            using (db)
            using (main)
            {
                try
                {
                    Assert.True(Query.SaveToFile(Query.NewQuery("SELECT * FROM orders", false, false), file));
                    var form = new SqlForm(db.Model);
                    form.Show(main.dockPanel);
                    form.ActivateQuery(Query.OpenFromFile(file));
                    // the user's edit in the editor
                    ((ScintillaNET.Scintilla)typeof(SqlForm).GetField("editor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "SELECT name FROM orders";
                    Run(form);

                    // The run must not clear Modified, because the editor text differs from the
                    // file.
                    Assert.True(form.GetQuery().Modified);
                    // Reset so that closing the form does not ask to save.
                    form.GetQuery().Modified = false;
                    form.Close();
                    main.Close();
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void A_parameter_query_run_after_its_value_was_missing_returns_the_matching_rows_and_their_pkey()
        {
            var (db, main) = Open("INSERT INTO orders (name) VALUES ('first'), ('second')");
            using (db)
            using (main)
            {
                var form = new SqlForm(db.Model);
                form.Show(main.dockPanel);
                Run(form, "SELECT * FROM orders WHERE name = :name");
                // The first run stops at the missing :name value and lists that parameter as one
                // row.
                Assert.Equal(1, form.gridParameters.VirtualDataSource.GetRowCount());
                var position = new FSPoint();
                // Column 3 of the parameter row takes the value.
                form.gridParameters.VirtualDataSource.OnCellValueChanged(1, 3, "second", ref position);

                // DISTINCT reads the whole result at once
                Run(form, "SELECT DISTINCT * FROM orders WHERE name = :name");

                // Empty messages mean the second run gave no error.
                Assert.Equal("", Messages(form).Trim());
                Assert.Equal(1, form.grid.VirtualDataSource.GetRowCount());
                Assert.Equal("second", Cell(form.grid.VirtualDataSource, 1, "NAME").ToString().Trim());
                // The _PKEY cell must hold the row's real key, not a blank.
                Assert.Equal(db.Scalar("SELECT _pkey FROM orders WHERE name = 'second'"), Cell(form.grid.VirtualDataSource, 1, "_PKEY"));
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void The_fssystem_backup_browser_shows_its_backup_rows()
        {
            // A backup row of FSSYSTEM in the fhisbak schema, one hour old.
            var (db, main) = Open("CREATE TABLE fhisbak.fssystem_ (_pkey integer, _version integer, _modtime timestamp, _modtype integer, iniid varchar(10));" +
                "INSERT INTO fhisbak.fssystem_ VALUES (7, 1, now() - interval '1 hour', 0, 'FSSYSTEM')");
            using (db)
            using (main)
            {
                // FSSYSTEM's rows live in the ini table, as the program makes it
                var management = Pelvirel.Data.Postgres.PostgresDbConnection.CreateManagementConnection(TestDatabase.Host, db.Name, TestDatabase.Port, TestDatabase.Password);
                management.Open();
                // FSINI must exist before the backup browser opens.
                Pelvirel.Data.Postgres.PostgresDbFunctions.CreateTable(management, new PlantDatabase().Ini.Tables.Get("FSINI"));
                management.Close();
                main.OpenTableBackup(db.Model.Users.FSSystem).GetAwaiter().GetResult();

                var form = main.dockPanel.Contents.OfType<BackupTable>().Single();
                Assert.Equal(1, form.grid.VirtualDataSource.GetRowCount());
                // Compared as text, so any integer type of the key passes.
                Assert.Equal("7", Cell(form.grid.VirtualDataSource, 1, "_PKEY").ToString());
                Assert.True(form.gridFields.VirtualDataSource.GetRowCount() > 0);
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void Open_data_path_shows_the_folder_without_an_error()
        {
            var (db, main) = Open(null);
            using (db)
            using (main)
            {
                var clock = Stopwatch.StartNew();
                // The object browser is created after Show, so wait for up to 10 s for its
                // instance.
                while (clock.Elapsed < TimeSpan.FromSeconds(10) && ObjectBrowser.Instance == null)
                    System.Windows.Forms.Application.DoEvents();
                var tree = (TreeView)typeof(ObjectBrowser).GetField("treeViewObjectBrowser", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ObjectBrowser.Instance);
                // The node is tagged with the model and selected, so the menu handler works on
                // this database.
                var node = new TreeNode(db.Name) { Tag = db.Model };
                tree.Nodes.Add(node);
                tree.SelectedNode = node;

                // as the README starts the program: the host's desktop opener is the stand-in in stubs/shell
                var path = Environment.GetEnvironmentVariable("PATH");
                // The stubs/shell folder goes first in PATH, so its opener is found before the
                // host's. ":" separates PATH entries.
                Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(ProgramStartTests.Bin, "../../../../../stubs/shell")) + ":" + path);
                try
                {
                    typeof(ObjectBrowser).GetMethod("openDataPathInFileExplorerToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(ObjectBrowser.Instance, new object[] { null, EventArgs.Empty });
                }
                finally
                {
                    // PATH is restored in finally, so later tests see the original.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                main.Close();
            }
        }
    }
}
