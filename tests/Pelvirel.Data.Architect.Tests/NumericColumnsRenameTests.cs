using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Postgres;
using Pelvirel.Windows.Forms.Grid;
using Xunit;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;
using Table = Pelvirel.Data.Architect.Model.Table;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// Table data with integer, smallint, bigint, double and numeric columns, and a table renamed in
    /// its properties, as a user reaches them from the main window.
    /// </summary>
    public class NumericColumnsRenameTests
    {
        [Fact]
        public void Numeric_cells_show_and_an_integer_typed_in_is_saved()
        {
            using var db = new TestDatabase("ALTER TABLE lines ADD klein smallint, ADD groot bigint, ADD factor double precision; " +
                                            "INSERT INTO lines (qty, klein, groot, factor) VALUES (5, 3, 3000000000, 1.5)");
            using var main = new Main();
            main.Show();
            var table = db.Model.GetRepo().GetTables().Single(t => t.Name == "LINES");
            main.OpenTable(table);
            var form = main.GetAllTable(table).Single();
            IVirtualDataSource rows = form.grid.VirtualDataSource;
            // Each cell keeps its column's type: int, short, long, double. 3000000000 exceeds
            // Int32.MaxValue, so only the bigint column holds it.
            Assert.Equal(new object[] { 5, (short)3, 3000000000L, 1.5 },
                new[] { "qty", "klein", "groot", "factor" }.Select(c => rows.GetCellValue(1, TableDataFaultTests.Column(rows, c), new StyleInfo())));

            // As a key typed in the qty cell opens its editor; 77 typed there is saved.
            form.grid.MoveCurrentCellTo(form.grid.HeaderIDToColIndex("QTY"), 1, true, true);
            Assert.True(form.grid.IsEditing);
            // The editor's text box may sit inside a child of the grid, so one level of children
            // is searched for the box showing 5.
            form.grid.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<TextBox>().Single(t => t.Text == "5").Text = "77";
            // Must be true, or the 77 is never written.
            Assert.True(form.grid.EndEditCell(false));
            form.Close();
            main.Close();
            // Read after both windows are closed, when the edited row has been saved.
            Assert.Equal(77, db.Scalar("SELECT qty FROM lines"));
        }

        [Fact]
        public void Pasted_rows_keep_their_decimals()
        {
            using var db = new TestDatabase();
            // PRODUCTS is made with the program's own CreateTable, so its column types are the
            // ones the program defines.
            var management = PostgresDbConnection.CreateManagementConnection(TestDatabase.Host, db.Name, TestDatabase.Port, TestDatabase.Password);
            management.Open();
            PostgresDbFunctions.CreateTable(management, new ProductsDatabase().Public.Tables.Get<PRODUCTS>());
            management.Close();
            TestDatabase.Execute(TestDatabase.Server + ";Database=" + db.Name, "INSERT INTO products (name, prijs) VALUES ('boek', 149.95)");
            using var main = new Main();
            main.Show();
            var table = db.Model.GetRepo().GetTables().Single(t => t.Name == "PRODUCTS");
            main.OpenTable(table);
            var form = main.GetAllTable(table).Single();
            var view = (TableView)form.grid.VirtualDataSource;

            view.CopyRecords();
            // Pasting asks for confirmation, and AnswerYes answers it.
            TableDataFaultTests.AnswerYes(view.PasteRecords);
            // The one row, copied and pasted back, gives two rows. Both must keep 149.95 exactly,
            // listed in _pkey order.
            Assert.Equal("149.95,149.95", db.Scalar("SELECT string_agg(prijs::text, ',' ORDER BY _pkey) FROM products"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void A_new_table_renamed_saves_and_is_deleted_under_its_new_name()
        {
            using var db = new TestDatabase();
            using var main = new Main();
            main.Show();
            // The Tables node and the Server are set as the object browser has them when its menu
            // makes a table.
            db.Model.Tables.Node = new TreeNode("Tables");
            db.Model.Server = Model.Server.New(db.Model.Connection);
            // Made as the object browser's New Table menu makes it: with its fhisbak copy and triggers.
            var table = new Table(db.Model, new Pelvirel.Data.Meta.Table()) { Schema = "public", TableName = "NEW TABLE", Name = "New Table", IsNewTable = true };
            main.OpenTableProperties(table);
            var form = main.dockPanel.Contents.OfType<TableProperties>().Single();
            // The private name box and save method are reached by reflection, to act as the user
            // typing a name and saving.
            var name = (Control)typeof(TableProperties).GetField("txtTableName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var save = typeof(TableProperties).GetMethod("SaveChanges", BindingFlags.Instance | BindingFlags.NonPublic);
            name.Text = "KLANT";
            save.Invoke(form, null);
            // The first save made table klant with its _delete trigger. The unquoted regclass name
            // is folded to lower case.
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM pg_trigger WHERE tgname = '_delete' AND tgrelid = 'public.klant'::regclass"));

            name.Text = "KLANTEN";
            save.Invoke(form, null);
            // The caption starts with the new name, so the second save renamed the table.
            Assert.StartsWith("KLANTEN /", form.Text);
            TableDataFaultTests.AnswerYes(table.Delete);
            // LIKE 'klant%' matches both klant and klanten, so 0 means neither name is left.
            Assert.Equal(0L, db.Scalar("SELECT count(*) FROM pg_class WHERE relname LIKE 'klant%'"));
            form.Close();
            main.Close();
        }
    }
}
