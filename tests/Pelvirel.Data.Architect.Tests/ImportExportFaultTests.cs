/*
 * Drives the import table window and the table exporter in-process against a TestDatabase, each
 * test using its own temporary folder that Dispose deletes. Source files come from WriteCsv or
 * from MakeLocalTable, which write the same four rows. ImportToNewTable opens a file in the window
 * and clicks import, while WithDialogs answers, from a timer, the modal dialogs that open
 * meanwhile. The debug database import runs on an STA thread of its own with a WindowContext, so a
 * blocked window thread shows up as a join timeout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Windows.Forms;
using Xunit;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// The import table window (Database > Import table) and the table export, driven in-process on
    /// a test database whose node was never expanded, with local tables made by the project's own
    /// local-table code.
    /// </summary>
    public class ImportExportFaultTests : IDisposable
    {
        /// <summary>
        /// A random eight-character suffix keeps separate runs from sharing a folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "architect_impexp_" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public ImportExportFaultTests()
        {
            Directory.CreateDirectory(folder);
            // The switch is set in the constructor, so it is in place before any test opens a
            // local connection.
            AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
        }

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// These are the columns an import has to carry across; WriteCsv's header uses the same
        /// names in the same order.
        /// </summary>
        private static readonly AdsField[] Fields =
        {
            new AdsField("NAAM", AdsFieldType.String, 10, 0),
            new AdsField("BEDRAG", AdsFieldType.Double, 8, 2),
            new AdsField("DATUM", AdsFieldType.Date, 4, 0),
            new AdsField("ACTIEF", AdsFieldType.Logical, 1, 0),
        };

        /// <summary>A local table of four rows (string, double, date, logical).</summary>
        private string MakeLocalTable(string file)
        {
            var table = DbConnection.CreateLocal(folder).CreateFreeTable(file, Fields, true);
            // Row i gets the name rij plus i, the amount i × 1.5, a date whose day is i, and
            // active for even i. Row 4 is therefore rij4, 6, day 4, true, the row that the import
            // test queries.
            for (int i = 1; i <= 4; i++)
            {
                Assert.True(table.Append());
                table.FieldPut("NAAM", "rij" + i);
                table.FieldPut("BEDRAG", i * 1.5);
                table.FieldPut("DATUM", new DateTime(2024, 1, i));
                table.FieldPut("ACTIEF", i % 2 == 0);
                table.Flush();
            }
            table.Close();
            // CreateFreeTable was given only the file name, so the full path is built here for the
            // import window.
            return Path.Combine(folder, file);
        }

        /// <summary>
        /// Runs action on the window's thread, answering each modal dialog that opens with answer;
        /// fails when the action doesn't end within a minute.
        /// </summary>
        internal static void WithDialogs(Func<Form, bool> answer, Action action)
        {
            // A Windows Forms timer ticks on the thread that pumps messages, so the handler can
            // touch forms; it fires while action pumps, for example inside a modal dialog's loop.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because answering may close a form. The first form
                // that answer accepts ends that tick.
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && answer(form))
                        return;
            };
            timer.Start();
            // action runs synchronously, and the timer is disposed when this method returns, which
            // stops any further answers.
            action();
        }

        /// <summary>
        /// Opens path in a new import table window, runs action on it, then Import to New Table
        /// with the offered name NEWTABLE.
        /// </summary>
        internal static void ImportToNewTable(TestDatabase db, string path, Action<ImportTableData> action = null)
        {
            using var main = new Main();
            main.Show();
            using var form = new ImportTableData(db.Model);
            // OpenSourceFile is private, so it is invoked through reflection with the path as its
            // only argument.
            typeof(ImportTableData).GetMethod("OpenSourceFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { path });
            // The hook runs after the file is loaded and before the import, so a test can change
            // settings between the preview and the copy.
            action?.Invoke(form);
            WithDialogs(f =>
            {
                // Only the new-table-name dialog is answered, with OK, which keeps its offered
                // name. Other modal forms are left alone, and a later tick looks again.
                if (f is not RequestNewTableName) return false;
                f.DialogResult = DialogResult.OK;
                return true;
            }, () => form.toolStrip1.Items["importToNewTable"].PerformClick());
            main.Close();
        }

        /// <summary>Exports a table of the database to path, as the table view's Export to new free table / to DBF runs it.</summary>
        internal static void Export(TestDatabase db, string tableName, string path)
        {
            var table = db.Model.GetRepo().GetConnection(true).OpenTable(tableName);
            var exporter = Pelvirel.Data.Exporting.DbTableToAdt.Create(table, path, append: false);
            Exception error = null;
            // The exporter's reported exceptions are kept here, and the test fails on one only
            // after the table has been closed.
            exporter.ErrorFeedback.ExceptionInfo += (s, e) => error = e;
            exporter.Execute();
            table.Close();
            Assert.Null(error);
        }

        [Theory]
        [InlineData("rows.csv")]
        [InlineData("rows.adt")]
        [InlineData("rows.dbf")]
        public void A_local_table_imports_into_a_new_table_with_every_row(string file)
        {
            // A .csv case writes text through WriteCsv; the adt and dbf cases build a local table
            // of that kind under the given name.
            var path = file.EndsWith(".csv")
                ? WriteCsv(Path.Combine(folder, file))
                : MakeLocalTable(file);
            using var db = new TestDatabase();

            ImportToNewTable(db, path);

            Assert.Equal(4L, db.Scalar("SELECT count(*) FROM newtable"));
            // The casts through text let the check hold whatever column types the import chose,
            // and accept either spelling of true; 4 × 1.5 gives the 6.
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM newtable WHERE naam = 'rij4' AND bedrag::text::float = 6 AND datum::text = '2024-01-04' AND actief::text IN ('true', 't')"));
        }

        [Fact]
        public void A_failed_copy_reaches_the_user_with_its_own_error()
        {
            // past the rows the window previews, a row short of a column
            var settings = Pelvirel.Data.Architect.Configuration.Settings.Default;
            var previewed = settings.MaxTableRecordCount;
            // The preview is limited to 15 rows. The file holds 21 data rows, and the short one is
            // the last, so it lies past the preview.
            settings.MaxTableRecordCount = 15;
            var path = Path.Combine(folder, "short.csv");
            // Every row has two fields except the final line, kort, which lacks the BEDRAG column.
            File.WriteAllText(path, "NAAM;BEDRAG\r\n" + string.Concat(Enumerable.Range(1, 20).Select(i => $"rij{i};{i}\r\n")) + "kort\r\n");
            using var db = new TestDatabase();

            // The hook restores the original limit before the copy, so the copy reads the whole
            // file and reaches the short row, and the shared setting is left as it was.
            var error = Xunit.Record.Exception(() => ImportToNewTable(db, path, form => settings.MaxTableRecordCount = previewed));

            // IsType requires this exact type, so a wrapping exception would fail the test.
            Assert.IsType<IndexOutOfRangeException>(error);
        }

        [Fact]
        public void A_file_of_another_type_opens_nothing()
        {
            // a name typed in the open dialog, past its filter
            var path = WriteCsv(Path.Combine(folder, "rows.txt"));
            using var db = new TestDatabase();
            using var main = new Main();
            main.Show();
            using var form = new ImportTableData(db.Model);

            // A file with a .txt extension must leave Import to New Table disabled.
            typeof(ImportTableData).GetMethod("OpenSourceFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { path });

            Assert.False(form.toolStrip1.Items["importToNewTable"].Enabled);
            main.Close();
        }

        [Theory]
        [InlineData("export.adt")]
        [InlineData("export.dbf")]
        public void A_table_exported_to_a_free_table_holds_every_row(string file)
        {
            using var db = new TestDatabase("INSERT INTO orders (name) VALUES ('first'), ('second'), ('third')");
            Export(db, "ORDERS", Path.Combine(folder, file));

            var names = new System.Collections.Generic.List<string>();
            var local = DbConnection.CreateLocal(folder).OpenTable(file);
            // Reads the exported free table back through the local API, from GoTop until Eof.
            for (local.GoTop(); !local.Eof; local.Skip())
                names.Add(local.FieldGetC("NAME").TrimEnd());
            local.Close();
            // Padding is trimmed and the names are sorted, so the order of the exported rows does
            // not matter.
            Assert.Equal(new[] { "first", "second", "third" }, names.OrderBy(n => n));
        }

        [Fact]
        public void The_debug_database_import_ends_with_its_result_message_and_the_rows()
        {
            // Builds in the test folder the Backoffice layout the import reads: libraries in Bin,
            // one of them copied as Pelvirel.Data.Common.dll, an empty FSSYSTEM.DBF, and one CSV
            // file with two kosttype rows.
            var bin = Path.Combine(folder, "Backoffice", "Bin");
            var csv = Path.Combine(folder, "csv");
            Directory.CreateDirectory(bin);
            Directory.CreateDirectory(csv);
            foreach (var file in new[] { "Pelvirel.Dictionary.dll", "Pelvirel AdsServer Library.dll", "Pelvirel Library.dll" })
                File.Copy(Path.Combine(ProgramStartTests.Bin, file), Path.Combine(bin, file));
            File.Copy(Path.Combine(ProgramStartTests.Bin, "Pelvirel.Data.dll"), Path.Combine(bin, "Pelvirel.Data.Common.dll"));
            IniFileSpec.CreateNewIniFile(Path.Combine(folder, "Backoffice", "FSSYSTEM.DBF"), DbConnection.CreateLocal(Path.Combine(folder, "Backoffice")));
            File.WriteAllText(Path.Combine(csv, "KOSTTYPE_1.csv"), "_pkey,_version,typeid,omschr\n1,1,1,\"Huur\"\n2,2,2,\"Energie\"\n");
            // as Program.Initialize sets it
            Pelvirel.Data.Meta.MetaDatabaseFactory.SetMetaDatabaseBuilder(new Pelvirel.Data.Meta.PelvirelMetaDatabaseBuilder());
            using var db = new TestDatabase();

            // As Database > Import debug database / Migration import run it, on a window thread of
            // its own: the test fails, rather than hangs, when the window's thread blocks.
            string message = null;
            var window = new Thread(() =>
            {
                using var main = new Main();
                main.Show();
                // Set after Show, so that work posted from the import comes back to this thread
                // through main's BeginInvoke.
                SynchronizationContext.SetSynchronizationContext(new WindowContext(main));
                WithDialogs(f =>
                {
                    // The result box is recognised by its title. Its text is read from a private
                    // msgbox_text field when one exists, otherwise the title is kept. Closing the
                    // box then lets the import finish.
                    if (f.Text != "Import debug database") return false;
                    message = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) ?? f.Text;
                    f.Close();
                    return true;
                }, () =>
                {
                    // After the call, DoEvents keeps this thread pumping, so the timer can still
                    // answer, until a message is captured or 60 seconds pass.
                    Main.ExecuteImportDebugDatabase(db.Model, new ImportDebugDatabaseInput { ImportFolder = csv, BinFolder = Path.Combine(folder, "Backoffice"), Threads = 1 }, false);
                    var clock = Stopwatch.StartNew();
                    while (message == null && clock.Elapsed < TimeSpan.FromSeconds(60))
                        System.Windows.Forms.Application.DoEvents();
                });
                main.Close();
            });
            // STA, as Windows Forms needs; background, so that a hung thread does not keep the
            // test process alive.
            window.SetApartmentState(ApartmentState.STA);
            window.IsBackground = true;
            window.Start();

            // 90 seconds leaves room for the 60-second wait plus setup.
            Assert.True(window.Join(TimeSpan.FromSeconds(90)), "the window's thread hangs");
            Assert.Equal("1 tables imported, 0 failed.", message);
            Assert.Equal(2L, db.Scalar("SELECT count(*) FROM kosttype WHERE omschr IN ('Huur', 'Energie')"));
        }

        /// <summary>
        /// Posts to the thread of a window, as Windows Forms' own context does on the program's
        /// one window thread (Mono's is bound to the first thread that touched it).
        /// </summary>
        internal sealed class WindowContext : SynchronizationContext
        {
            private readonly Control window;
            public WindowContext(Control window) => this.window = window;
            /// <summary>
            /// Post queues the callback on the window's thread through BeginInvoke and returns;
            /// Send runs it there through Invoke and waits for it.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => window.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => window.Invoke(d, state);
        }

        private static string WriteCsv(string path)
        {
            // A semicolon-separated file with a header and the same four rows as MakeLocalTable:
            // dates as year-month-day, and logicals as true or false.
            File.WriteAllText(path, "NAAM;BEDRAG;DATUM;ACTIEF\r\n" + string.Concat(Enumerable.Range(1, 4).Select(i =>
                $"rij{i};{i * 1.5};2024-01-0{i};{(i % 2 == 0 ? "true" : "false")}\r\n")));
            return path;
        }
    }
}
