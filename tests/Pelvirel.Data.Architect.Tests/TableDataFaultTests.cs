/*
 * Drives the table data, table properties and view windows through the main form against a real
 * PostgreSQL database. PRODUCTS and ProductsDatabase describe a table in the program's own schema
 * model. NewDatabase creates that table with the program's table creation and inserts four rows,
 * and Open shows Main, opens the table and returns its data window with the TableView behind the
 * grid. Tests reach private controls and handlers by reflection, answer modal dialogs from a
 * timer, and check what was written through TestDatabase.Scalar.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Windows.Forms.Grid;
using Xunit;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;
using Table = Pelvirel.Data.Architect.Model.Table;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// A table with a varchar, a memo and a numeric(10,2) field.
    /// </summary>
    public class PRODUCTS : Table<PRODUCTS>
    {
        public FieldString NAME;
        public FieldMemo NOTE;
        public Field PRIJS;

        public PRODUCTS() { Name = "PRODUCTS"; }

        public override void InitFields()
        {
            NAME = String("NAME", 20);
            NOTE = Memo("NOTE");
            PRIJS = Field("PRIJS", DbFieldType.Numeric, 10, 2);
        }
    }

    /// <summary>
    /// The schema of PRODUCTS: public.
    /// </summary>
    public class ProductsDatabase : Pelvirel.Data.Meta.Database
    {
        public ProductsDatabase()
        {
            Public = new Schema(this) { Name = "public" };
            Add("PRODUCTS", () => new PRODUCTS());
        }
    }

    /// <summary>
    /// Table data, table properties and views as a user reaches them from the main window, on a
    /// PRODUCTS table made as the program makes its tables.
    /// </summary>
    public class TableDataFaultTests
    {
        /// <summary>
        /// Starts from a TestDatabase, which already holds ORDERS and LINES, and adds PRODUCTS over
        /// a management connection.
        /// </summary>
        internal static TestDatabase NewDatabase()
        {
            var db = new TestDatabase();
            var management = PostgresDbConnection.CreateManagementConnection(TestDatabase.Host, db.Name, TestDatabase.Port, TestDatabase.Password);
            management.Open();
            var products = new ProductsDatabase().Public.Tables.Get<PRODUCTS>();
            PostgresDbFunctions.CreateTable(management, products);
            // The second call, with true, follows the same pattern TestDatabase uses for ORDERS.
            PostgresDbFunctions.CreateTable(management, products, true);
            management.Close();
            // The index on name is what the order box offers. The rows go in out of name order (d,
            // c, b, a) so that ordering by that index shows, and two of them have a prijs above
            // 200.
            TestDatabase.Execute(TestDatabase.Server + ";Database=" + db.Name,
                "CREATE INDEX products_name ON products (name); " +
                "INSERT INTO products (name, prijs) VALUES ('d', 100), ('c', 300), ('b', 50), ('a', 400)");
            return db;
        }

        /// <summary>
        /// Finds the table in the repository by its model name PRODUCTS, opens it in the main
        /// window and expects exactly one data window for it. That window's grid data source is the
        /// TableView under test.
        /// </summary>
        internal static (Main, TableDataForm, TableView) Open(TestDatabase db)
        {
            var main = new Main();
            main.Show();
            var table = db.Model.GetRepo().GetTables().Single(t => t.Name == "PRODUCTS");
            main.OpenTable(table);
            var form = main.GetAllTable(table).Single();
            return (main, form, (TableView)form.grid.VirtualDataSource);
        }

        /// <summary>
        /// Column ids are 1-based: the index among the defined columns plus one, so the first
        /// column is 1. When no header matches, FindIndex gives -1 and the result is 0.
        /// </summary>
        internal static int Column(IVirtualDataSource rows, string name)
        {
            var columns = new ColumnStyleInfoCollection();
            rows.DefineColumns(columns);
            return 1 + columns.FindIndex(c => string.Equals(c.HeaderText, name, StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void The_window_shows_its_table_and_every_filtered_row()
        {
            using var db = NewDatabase();
            var (main, form, view) = Open(db);
            IVirtualDataSource rows = view;
            Assert.Contains("PRODUCTS", form.Text);

            var name = Column(rows, "name");
            Assert.Equal(4, rows.GetRowCount());
            // The filter is a SQL condition. Of prijs 100, 300, 50 and 400, only 300 and 400 pass,
            // so two rows remain.
            Assert.True(view.SetFilter("prijs > 200", false));
            Assert.Equal(2, rows.GetRowCount());
            // The grid's current row may still be one past the filtered rows.
            rows.GetCellValue(4, name, new StyleInfo());
            // Rows 1 and 2 are c and a, in the order they were inserted.
            Assert.Equal(new[] { "c", "a" }, new[] { 1, 2 }.Select(r => rows.GetCellValue(r, name, new StyleInfo())?.ToString().Trim()));
            form.Close();
            main.Close();
        }

        [Fact]
        public void An_index_chosen_in_the_order_box_orders_the_rows()
        {
            using var db = NewDatabase();
            var (main, form, view) = Open(db);
            IVirtualDataSource rows = view;
            // The order box is a private field, read by reflection. Its items must be the view's
            // indexes, in the same order.
            var combo = (ComboBox)typeof(TableDataForm).GetField("cbOrderBy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.Equal(view.Indexes.Select(i => i.Name), combo.Items.Cast<Model.Index>().Select(i => i.Name));

            // Setting SelectedIndex is the same as the user choosing that index. The rows then
            // read a, b, c, d.
            combo.SelectedIndex = view.Indexes.FindIndex(i => i.Name == "name");
            var name = Column(rows, "name");
            Assert.Equal(new[] { "a", "b", "c", "d" }, new[] { 1, 2, 3, 4 }.Select(r => rows.GetCellValue(r, name, new StyleInfo())?.ToString().Trim()));
            form.Close();
            main.Close();
        }

        /// <summary>
        /// Runs <paramref name="action"/> answering each message box it shows with Yes; gives the
        /// messages' texts.
        /// </summary>
        internal static System.Collections.Generic.List<string> AnswerYes(Action action)
        {
            // The timer ticks on this UI thread while the action's modal message box runs its own
            // message loop. Each open box is found by its type name, its control texts and title
            // are recorded, and setting DialogResult closes it as Yes.
            var messages = new System.Collections.Generic.List<string>();
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot of the open forms, because closing a box changes
                // OpenForms.
                foreach (var box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text);
                    box.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            action();
            // Stopped once the action returns, so ticks after that do not answer later dialogs.
            timer.Stop();
            return messages;
        }

        [Fact]
        public void Copied_rows_paste_back_as_new_rows()
        {
            using var db = NewDatabase();
            var (main, form, view) = Open(db);
            // The grid starts on row 1, the (d, 100) row, so that row is the one copied.
            Assert.Equal(1, form.grid.CurrentCell.RowIndex);
            view.CopyRecords();
            var messages = AnswerYes(view.PasteRecords);
            // Only the confirmation: no "Invalid data" and no skipped rows.
            Assert.Single(messages);
            // The pasted row is a new record with its own _pkey, so two distinct keys match d and
            // 100.
            Assert.Equal(2L, db.Scalar("SELECT count(DISTINCT _pkey) FROM products WHERE name = 'd' AND prijs = 100"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void The_memo_editor_saves_into_its_own_field()
        {
            using var db = NewDatabase();
            var (main, form, view) = Open(db);
            // The double-clicked cell's column as the grid counts it (ColIndexToColID).
            var note = 1 + form.grid.Model.ColumnStyles.ToList().FindIndex(c => string.Equals(c.HeaderText, "note", StringComparison.OrdinalIgnoreCase));
            // The memo editor, answered with a new text and OK.
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var editor in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The memo editor must hold exactly one TextBox; Single fails otherwise.
                    editor.Controls.OfType<TextBox>().Single().Text = "long text";
                    editor.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            // The private double-click handler is called by reflection with row 1 (d, 100) and the
            // note column. The memo editor it opens modally is answered by the timer.
            typeof(TableDataForm).GetMethod("grid_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form.grid, new GridCellClickEventArgs(1, note, null) });
            timer.Stop();
            // Closing the window writes the pending edit.
            form.Close();
            // The text is checked on the (d, 100) row, the row that was double-clicked.
            Assert.Equal("long text", db.Scalar("SELECT note FROM products WHERE name = 'd' AND prijs = 100"));
            main.Close();
        }

        [Fact]
        public void The_tabs_of_a_new_table_switch()
        {
            // The database gives the model a connection; the table shown here is new and does not
            // exist in it yet.
            using var db = new TestDatabase();
            using var main = new Main();
            main.Show();
            // A Tables folder node, as the object browser has one.
            db.Model.Tables.Node = new TreeNode("Tables");
            // As the object browser's New Table menu opens it.
            var table = new Table(db.Model, new Pelvirel.Data.Meta.Table()) { Schema = "public", TableName = "NEW TABLE", Name = "New Table", IsNewTable = true };
            main.OpenTableProperties(table);
            var form = main.dockPanel.Contents.OfType<TableProperties>().Single();
            var tabs = (TabControl)typeof(TableProperties).GetField("tabs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var pkey = (TextBox)typeof(TableProperties).GetField("pkey", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            // Every tab, the technical fields (sequences) tab last, before and after the save.
            for (int i = 0; i < tabs.TabCount; i++)
                tabs.SelectedIndex = i;
            ((Control)typeof(TableProperties).GetField("txtTableName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "FRESH";
            // The private save handler, invoked by reflection, with the table name set to FRESH.
            typeof(TableProperties).GetMethod("SaveChanges", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            tabs.SelectedIndex = 0;
            // Moving to the first tab and back to the last shows the technical fields tab again
            // after the save, where pkey must read 1.
            tabs.SelectedIndex = tabs.TabCount - 1;
            Assert.Equal("1", pkey.Text);
            form.Close();
            main.Close();
        }

        [Fact]
        public void A_views_rows_open()
        {
            // One order is inserted and a view over orders is created. The model lists the view as
            // ORDER_NAMES.
            using var db = new TestDatabase("INSERT INTO orders (name) VALUES ('first'); CREATE VIEW order_names AS SELECT name FROM orders");
            using var main = new Main();
            main.Show();
            // The database's node in a tree, as the object browser shows it.
            using var tree = new TreeView();
            db.Model.Node = tree.Nodes.Add(db.Name);
            var view = db.Model.GetRepo().GetViews().Single(v => v.Name == "ORDER_NAMES");

            // The query window marshals its messages to this thread, so it is pumped meanwhile.
            var opening = main.OpenView(view);
            var clock = Stopwatch.StartNew();
            while (!opening.IsCompleted && clock.Elapsed < TimeSpan.FromSeconds(30))
                System.Windows.Forms.Application.DoEvents();
            opening.GetAwaiter().GetResult();
            var form = main.dockPanel.Contents.OfType<SqlForm>().Single();
            IVirtualDataSource rows = form.grid.VirtualDataSource;
            Assert.NotNull(rows);
            // The view has the one inserted row.
            Assert.Equal(1, rows.GetRowCount());
            Assert.Equal("first", rows.GetCellValue(1, Column(rows, "name"), new StyleInfo())?.ToString().Trim());
            form.Close();
            main.Close();
        }

        [Fact]
        public void A_renamed_table_has_its_indexes_and_sequences_renamed()
        {
            using var db = new TestDatabase();
            using var main = new Main();
            main.Show();
            var table = db.Model.GetRepo().GetTables().Single(t => t.Name == "ORDERS");
            // The table gets a tree node, as the object browser lists it, before its properties
            // open.
            table.Node = table.CreateNode();
            main.OpenTableProperties(table);
            var form = main.dockPanel.Contents.OfType<TableProperties>().Single();
            ((Control)typeof(TableProperties).GetField("txtTableName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "SALES";
            typeof(TableProperties).GetMethod("SaveChanges", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            // No relation whose name starts with orders remains in pg_class.
            Assert.Equal(0L, db.Scalar("SELECT count(*) FROM pg_class WHERE relname LIKE 'orders%'"));
            // Sorted by name with string_agg: the table and each related relation in pg_class now
            // start with sales.
            Assert.Equal("sales,sales__pkey,sales__pkey_seq,sales__version,sales_version_seq", db.Scalar("SELECT string_agg(relname, ',' ORDER BY relname) FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE nspname = 'public' AND relname LIKE 'sales%'"));
            form.Close();
            main.Close();
        }
    }
}
