/*
 * Opens a tree view in a form, applies the explorer theme to it, expands and repaints it, then
 * checks that closing the shown form disposes both the form and the tree.
 */
using System.Windows.Forms;
using Xunit;

namespace Pelvirel.Control.Library.Tests
{
    public class WindowsStandInTests
    {
        [Fact]
        public void FSTreeView_with_the_explorer_theme_opens_and_closes_in_a_form()
        {
            var form = new Form();
            var tree = new FSTreeView { Dock = DockStyle.Fill };
            tree.Nodes.Add("Klanten").Nodes.Add("Karel");
            form.Controls.Add(tree);
            form.Show();

            // uxtheme's SetWindowTheme goes to the Windows stand-in.
            tree.SetWindowTheme();
            tree.ExpandAll();
            tree.Refresh();
            form.Close();

            // Close disposes a form shown without a dialog, so the form needs no using here.
            Assert.True(form.IsDisposed);
            Assert.True(tree.IsDisposed);
        }
    }
}
