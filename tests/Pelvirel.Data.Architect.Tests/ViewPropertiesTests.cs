/*
 * Creates a view through the view properties window. A new View with its SQL is opened from the
 * main window once the object browser is up and the Views folder has a node, and the private
 * SaveChanges handler is invoked. The test then queries the view in the database, checks that the
 * model object took its ViewName as Name, and finds it among the repository's views.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Xunit;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;
using View = Pelvirel.Data.Architect.Model.View;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// A new view made in view properties, as the object browser's New View menu opens it.
    /// </summary>
    public class ViewPropertiesTests
    {
        [Fact]
        public void A_new_view_is_created_in_the_database()
        {
            using var db = new TestDatabase("INSERT INTO orders (name) VALUES ('first')");
            using var main = new Main();
            main.Show();
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(10) && ObjectBrowser.Instance == null)
                System.Windows.Forms.Application.DoEvents();
            // The Views folder node the New View menu sits on.
            db.Model.Views.Node = new TreeNode("Views");

            // Name starts as New View and ViewName holds the name to create; after the save, Name
            // must read OPEN_ORDERS.
            var view = new View(db.Model) { ViewName = "OPEN_ORDERS", Name = "New View", Sql = "SELECT name FROM orders", IsNewView = true };
            main.OpenViewProperties(view);
            var form = main.dockPanel.Contents.OfType<ViewProperties>().Single();
            // The Save button's handler.
            typeof(ViewProperties).GetMethod("SaveChanges", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            // The seeded order first is the view's only row, so the scalar is first.
            Assert.Equal("first", db.Scalar("SELECT name FROM open_orders"));
            Assert.Equal("OPEN_ORDERS", view.Name);
            Assert.Contains(db.Model.GetRepo().GetViews(), v => v.Name == "OPEN_ORDERS");
            form.Close();
            main.Close();
        }
    }
}
