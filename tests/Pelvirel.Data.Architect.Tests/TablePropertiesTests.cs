/*
 * Edits ORDERS' fields in the table properties window, saves through the private SaveChanges
 * handler and checks information_schema. Each test pumps messages until ObjectBrowser.Instance is
 * set, gives the table a tree node, and drives the TablePropertiesFields grid source with
 * OnCellValueChanged at fixed column ids. One test adds a NOTE string field and checks that the
 * existing rows survive. The other renames a field and changes it back, and checks that the column
 * keeps its name.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Common;
using Pelvirel.Windows.Forms.Grid;
using Xunit;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// Table properties opened from the main window: a field added in its field grid and saved.
    /// </summary>
    public class TablePropertiesTests
    {
        // Grid columns of TablePropertiesFields (its Cols): name, data type, length.
        private const int NameColumn = 3, TypeColumn = 4, LengthColumn = 5;

        [Fact]
        public void A_field_added_and_saved_is_in_the_table_and_the_rows_are_kept()
        {
            using var db = new TestDatabase("INSERT INTO orders (name) VALUES ('first'), ('second')");
            using var main = new Main();
            main.Show();
            // Messages are pumped until ObjectBrowser.Instance is set or ten seconds pass; the
            // test goes on either way.
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(10) && ObjectBrowser.Instance == null)
                System.Windows.Forms.Application.DoEvents();
            // The table as the object browser lists it: with its tree node.
            var table = db.Model.GetRepo().GetTables().Single(t => t.Name == "ORDERS");
            table.Node = table.CreateNode();

            main.OpenTableProperties(table);
            var form = main.dockPanel.Contents.OfType<TableProperties>().Single();
            var fields = (TablePropertiesFields)form.gridFields.VirtualDataSource;
            // AppendItem adds an empty field row, and the edits below go to the grid's current
            // row.
            Assert.True(fields.AppendItem());
            var row = form.gridFields.CurrentCell.RowIndex;
            var position = new FSPoint();
            fields.OnCellValueChanged(row, NameColumn, "NOTE", ref position);
            // Set in the order name, type, length, so the length of 30 applies to a string field.
            fields.OnCellValueChanged(row, TypeColumn, DbFieldType.STRING, ref position);
            fields.OnCellValueChanged(row, LengthColumn, 30, ref position);

            // The Save button's handler.
            typeof(TableProperties).GetMethod("SaveChanges", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            // The catalog lists the new column in lower case, as note.
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM information_schema.columns WHERE table_schema = 'public' AND table_name = 'orders' AND column_name = 'note'"));
            // Both seeded rows still exist after the column is added.
            Assert.Equal(2L, db.Scalar("SELECT count(*) FROM orders WHERE name IN ('first', 'second')"));
            Assert.Contains(fields.Items, f => f.Name == "NOTE");
            form.Close();
            main.Close();
        }

        [Fact]
        public void A_field_name_edited_and_edited_back_is_saved_with_its_original_name()
        {
            using var db = new TestDatabase();
            using var main = new Main();
            main.Show();
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(10) && ObjectBrowser.Instance == null)
                System.Windows.Forms.Application.DoEvents();
            var table = db.Model.GetRepo().GetTables().Single(t => t.Name == "ORDERS");
            table.Node = table.CreateNode();

            main.OpenTableProperties(table);
            var form = main.dockPanel.Contents.OfType<TableProperties>().Single();
            var fields = (TablePropertiesFields)form.gridFields.VirtualDataSource;
            // Grid rows are 1-based, so the list index is shifted by one. name keeps the field's
            // exact stored case.
            var row = fields.Items.ToList().FindIndex(f => f.Name.Equals("NAME", StringComparison.OrdinalIgnoreCase)) + 1;
            var name = fields.Items[row - 1].Name;
            var position = new FSPoint();
            // Renamed to TITLE and straight back, so there is no net change to save.
            fields.OnCellValueChanged(row, NameColumn, "TITLE", ref position);
            fields.OnCellValueChanged(row, NameColumn, name, ref position);

            typeof(TableProperties).GetMethod("SaveChanges", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            // After the save, the field still has the name it had before, and the database still
            // has a column called name.
            Assert.Equal(name, fields.Items[row - 1].Name);
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM information_schema.columns WHERE table_schema = 'public' AND table_name = 'orders' AND column_name = 'name'"));
            form.Close();
            main.Close();
        }
    }
}
