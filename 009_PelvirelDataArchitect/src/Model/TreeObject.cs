namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// An object shown as a node of the object browser tree: it knows its node and loads its child
    /// nodes when the tree asks for them.
    /// </summary>
    abstract class TreeObject
    {
        /// <summary>
        /// Set once the content has been (or is being) loaded; subclasses clear it to load again.
        /// </summary>
        protected bool contentLoaded;

        public string Name { get; set; }

        public System.Windows.Forms.TreeNode Node { get; set; }

        /// <summary>
        /// Loads the child nodes. Objects without children load nothing.
        /// </summary>
        public virtual void LoadContent(bool beginUpdate = true)
        {
        }

        /// <summary>
        /// Shows the node in bold, e.g. a database while it has an open connection.
        /// </summary>
        internal void SetFontBold(bool bold)
        {
            var node = Node;
            var tree = node?.TreeView;
            if (tree == null)
                return;

            void apply() => node.NodeFont = bold ? new Font(tree.Font, FontStyle.Bold) : null;
            // Connections open on worker threads too; the node is changed on the tree's thread.
            if (tree.InvokeRequired)
                tree.BeginInvoke((Action)apply);
            else
                apply();
        }

        /// <summary>
        /// Selects the node in the tree and brings it into view.
        /// </summary>
        internal void Activate()
        {
            if (Node?.TreeView == null)
                return;
            Node.EnsureVisible();
            Node.TreeView.SelectedNode = Node;
        }
    }
}
