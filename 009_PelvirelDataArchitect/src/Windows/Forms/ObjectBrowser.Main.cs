namespace Pelvirel.Data.Architect.Windows.Forms
{
    /// <summary>
    /// What the main window asks of the object browser: the node image positions and the database
    /// and table commands of its context menus, run for the selected node.
    /// </summary>
    internal partial class ObjectBrowser
    {
        /// <summary>
        /// Positions of the node images in Main.imageList1.
        /// </summary>
        internal enum ObjectImageCode
        {
            Empty = 0,
            AddDatabase = 1,
            AddRow = 2,
            Database = 3,
            Databases = 4,
            DeleteRow = 5,
            Table = 6,
            Hourglass = 7,
            Server = 8,
            View = 9,
            Settings = 10,
            User = 11,
        }

        internal bool HasSelection => treeViewObjectBrowser.SelectedNode != null;

        /// <summary>
        /// Runs the database context menu's item <paramref name="itemName"/> for the selected
        /// database node.
        /// </summary>
        internal void PerformDatabaseMenuItem(string itemName)
        {
            var database = GetCurrentDatabase();
            if (database?.Node == null)
                return;
            treeViewObjectBrowser.SelectedNode = database.Node;
            FindItem(menuDatabase.Items, itemName)?.PerformClick();
        }

        /// <summary>
        /// Runs the table context menu's item <paramref name="itemName"/> when a table node is
        /// selected.
        /// </summary>
        internal void PerformTableMenuItem(string itemName)
        {
            if (treeViewObjectBrowser.SelectedNode?.Tag is Pelvirel.Data.Architect.Model.Table)
                FindItem(menuTable.Items, itemName)?.PerformClick();
            else
                MessageBox.Show(this, "Select a table in the object browser first.", "No table selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static ToolStripItem FindItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                    return item;
                if (item is ToolStripMenuItem menuItem && FindItem(menuItem.DropDownItems, name) is ToolStripItem found)
                    return found;
            }
            return null;
        }
    }
}
