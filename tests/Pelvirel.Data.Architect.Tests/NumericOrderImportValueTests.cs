using System;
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
    /// An index on a numeric column chosen in the table window's order box, and the import table
    /// window bringing in a DBF's N(x,0) columns and a CSV's uuid column "Based on table".
    /// </summary>
    public class NumericOrderImportValueTests : IDisposable
    {
        /// <summary>
        /// A folder for each test instance, deleted with its contents by Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "architect_numimp_" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public NumericOrderImportValueTests()
        {
            Directory.CreateDirectory(folder);
            AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
        }

        public void Dispose() => Directory.Delete(folder, true);

        [Fact]
        public void An_index_on_a_numeric_column_chosen_in_the_order_box_orders_the_rows()
        {
            using var db = TableDataFaultTests.NewDatabase();
            TestDatabase.Execute(TestDatabase.Server + ";Database=" + db.Name, "CREATE INDEX products_prijs ON products (prijs)");
            var (main, form, view) = TableDataFaultTests.Open(db);
            IVirtualDataSource rows = view;
            var combo = (ComboBox)typeof(TableDataForm).GetField("cbOrderBy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

            // This relies on the combo listing the view's indexes in the same order as
            // view.Indexes.
            combo.SelectedIndex = view.Indexes.FindIndex(i => i.Name == "prijs");
            var name = TableDataFaultTests.Column(rows, "name");
            // Names in ascending prijs order of the rows NewDatabase inserts.
            Assert.Equal(new[] { "b", "d", "c", "a" }, new[] { 1, 2, 3, 4 }.Select(r => rows.GetCellValue(r, name, new StyleInfo())?.ToString().Trim()));
            form.Close();
            main.Close();
        }

        [Fact]
        public void A_dbf_with_whole_number_columns_imports_every_row()
        {
            // AANTAL is N(5,0) and REFNR is N(12,0): whole-number columns, one too wide for an
            // int.
            var table = DbConnection.CreateLocal(folder).CreateFreeTable("counts.dbf", new[]
            {
                new AdsField("NAAM", AdsFieldType.String, 10, 0),
                new AdsField("AANTAL", AdsFieldType.Numeric, 5, 0),
                new AdsField("REFNR", AdsFieldType.Numeric, 12, 0),
            }, true);
            for (int i = 1; i <= 3; i++)
            {
                Assert.True(table.Append());
                table.FieldPut("NAAM", "rij" + i);
                table.FieldPut("AANTAL", i * 10);
                // 123456789012 + i needs 12 digits, which is beyond Int32, so REFNR must import as
                // a wider number.
                table.FieldPut("REFNR", 123456789012L + i);
                // Each appended row is flushed before the next Append.
                table.Flush();
            }
            table.Close();
            using var db = new TestDatabase();

            ImportExportFaultTests.ImportToNewTable(db, Path.Combine(folder, "counts.dbf"));

            Assert.Equal(3L, db.Scalar("SELECT count(*) FROM newtable"));
            // N(x,0) columns come back as numeric and compare as decimal: rij3 gives 3 * 10 = 30
            // and 123456789012 + 3 = 123456789015.
            Assert.Equal(30m, db.Scalar("SELECT aantal FROM newtable WHERE naam = 'rij3'"));
            Assert.Equal(123456789015m, db.Scalar("SELECT refnr FROM newtable WHERE naam = 'rij3'"));
        }

        [Fact]
        public void A_csv_based_on_a_table_with_a_uuid_column_imports_its_uuids()
        {
            const string id = "1b4e28ba-2fa1-11d2-883f-0016d3cca427";
            var path = Path.Combine(folder, "ext.csv");
            // Semicolon-separated with the header first. ID holds uuid text.
            File.WriteAllText(path, $"ID;NAAM;AANTAL\r\n{id};een;1\r\n6fa459ea-ee8a-3ca4-894e-db77e160355e;twee;2\r\n");
            using var db = new TestDatabase("CREATE TABLE exttab (id uuid, naam varchar(30), aantal integer)");

            ImportExportFaultTests.ImportToNewTable(db, path, form =>
            {
                // As the user types EXTTAB in "Based on Table" and clicks Apply.
                ((ToolStripComboBox)form.toolStrip1.Items["cbTable"]).Text = "EXTTAB";
                // The private click handler is called directly, with no sender.
                typeof(ImportTableData).GetMethod("applyBasedOnTable_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            });

            // Based on EXTTAB, id is created as uuid, not text, and reads back as a Guid.
            Assert.Equal("uuid", db.Scalar("SELECT data_type FROM information_schema.columns WHERE table_name = 'newtable' AND column_name = 'id'"));
            Assert.Equal(Guid.Parse(id), db.Scalar("SELECT id FROM newtable WHERE naam = 'een'"));
        }
    }
}
