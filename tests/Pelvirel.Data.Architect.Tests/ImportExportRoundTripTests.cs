using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Windows.Forms;
using Xunit;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// A table exported to a free table and read back (imported again, or read from the file), and
    /// Import debug database on input it cannot read, driven in-process as ImportExportFaultTests
    /// drives them.
    /// </summary>
    public class ImportExportRoundTripTests : IDisposable
    {
        /// <summary>
        /// A folder for each test instance, so tests running at the same time share no files.
        /// Dispose deletes it with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "architect_roundtrip_" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public ImportExportRoundTripTests()
        {
            Directory.CreateDirectory(folder);
            // Turns on the ManagedLocalConnection switch before any export or import opens a local
            // .adt or .dbf table.
            AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
        }

        public void Dispose() => Directory.Delete(folder, true);

        [Fact]
        public void A_table_exported_to_adt_imports_again_into_a_new_table_with_the_defaults()
        {
            using var db = new TestDatabase("INSERT INTO orders (name) VALUES ('first'), ('second'), ('third')");
            var path = Path.Combine(folder, "orders.adt");
            ImportExportFaultTests.Export(db, "ORDERS", path);

            ImportExportFaultTests.ImportToNewTable(db, path);

            // Counting by name ties the check to the three exported rows.
            Assert.Equal(3L, db.Scalar("SELECT count(*) FROM newtable WHERE name IN ('first', 'second', 'third')"));
        }

        [Fact]
        public void A_double_column_exported_to_dbf_keeps_its_decimals()
        {
            using var db = new TestDatabase("CREATE TABLE prices (_pkey serial PRIMARY KEY, price double precision); INSERT INTO prices (price) VALUES (1.5), (0.75), (2.25), (12.95)");
            ImportExportFaultTests.Export(db, "PRICES", Path.Combine(folder, "prices.dbf"));

            var prices = new System.Collections.Generic.List<double>();
            var local = DbConnection.CreateLocal(folder).OpenTable("prices.dbf");
            for (local.GoTop(); !local.Eof; local.Skip())
                prices.Add(local.FieldGetF("PRICE"));
            local.Close();
            // Sorted first, since the .dbf row order is not asserted. Each double must come back
            // equal, so a column written with fewer decimals fails.
            Assert.Equal(new[] { 0.75, 1.5, 2.25, 12.95 }, prices.OrderBy(p => p));
        }

        [Fact]
        public void A_debug_database_import_of_a_missing_folder_reaches_the_error_window_and_frees_the_main_window()
        {
            using var db = new TestDatabase();

            // On a window thread of its own, as in ImportExportFaultTests, with its window context.
            Exception error = null;
            bool enabled = false;
            var window = new Thread(() =>
            {
                using var main = new Main();
                main.Show();
                // Set after Show on this thread, so work the import posts back runs on this
                // window's thread.
                SynchronizationContext.SetSynchronizationContext(new ImportExportFaultTests.WindowContext(main));
                // Records the exception that reaches Application.ThreadException, the path to the
                // error window.
                ThreadExceptionEventHandler handler = (s, e) => error = e.Exception;
                System.Windows.Forms.Application.ThreadException += handler;
                try
                {
                    Main.ExecuteImportDebugDatabase(db.Model, new ImportDebugDatabaseInput { ImportFolder = Path.Combine(folder, "missing"), BinFolder = Path.Combine(folder, "missing"), Threads = 1 }, false);
                    var clock = Stopwatch.StartNew();
                    // Pumps messages until the error arrives or 30 s pass. Enabled is read
                    // afterwards, still on the window's thread.
                    while (error == null && clock.Elapsed < TimeSpan.FromSeconds(30))
                        System.Windows.Forms.Application.DoEvents();
                    enabled = main.Enabled;
                }
                finally
                {
                    // Removed in finally because ThreadException is static, and a handler left
                    // behind would catch later tests' errors.
                    System.Windows.Forms.Application.ThreadException -= handler;
                }
                main.Close();
            });
            // Windows Forms needs an STA thread. A background thread cannot keep the test process
            // alive if it hangs.
            window.SetApartmentState(ApartmentState.STA);
            window.IsBackground = true;
            window.Start();

            // 60 s is longer than the 30 s pump, so a timeout here means the thread itself hangs.
            Assert.True(window.Join(TimeSpan.FromSeconds(60)), "the window's thread hangs");
            Assert.NotNull(error);
            Assert.True(enabled, "the main window stays disabled");
        }
    }
}
