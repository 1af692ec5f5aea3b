using Pelvirel.Data.Architect.Windows.Forms;

namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// Tree node for one database server (host and port) holding the saved connections on it.
    /// </summary>
    class Server : TreeObject
    {
        public string Id { get; set; }

        public string HostName { get; set; }

        public Databases Databases { get; } = new Databases();

        /// <summary>
        /// True once the database nodes are in the tree.
        /// </summary>
        public bool DatabasesLoaded { get; set; }

        public static string GetServerId(DatabaseConnectionInfo dbConnInfo)
        {
            return GetServerId(dbConnInfo.Server, dbConnInfo.Port);
        }

        private static string GetServerId(string hostName, int port)
        {
            return (hostName ?? "").ToLowerInvariant() + ":" + port;
        }

        /// <summary>
        /// A server for the host and port of <paramref name="connection"/>, named after the host.
        /// </summary>
        public static Server New(Connection connection)
        {
            var info = connection.DbConnInfo;
            return new Server
            {
                Id = GetServerId(info),
                HostName = info.Server,
                Name = info.Server,
            };
        }

        public override void LoadContent(bool beginUpdate = true)
        {
            if (DatabasesLoaded || Node == null)
                return;
            DatabasesLoaded = true;

            var tree = Node.TreeView;
            if (beginUpdate)
                tree?.BeginUpdate();
            Node.Nodes.Clear();
            foreach (var database in Databases)
            {
                database.Server = this;
                database.Node = CreateDatabaseNode(database, false);
                Node.Nodes.Add(database.Node);
            }
            if (beginUpdate)
                tree?.EndUpdate();
        }

        /// <summary>
        /// The node of a database, with a loading placeholder child that is replaced by its tables
        /// and views when the node is first expanded.
        /// </summary>
        public static TreeNode CreateDatabaseNode(Database database, bool loading)
        {
            var node = new TreeNode
            {
                Text = database.Name,
                Tag = database,
                ImageIndex = 3,
                SelectedImageIndex = 3,
                StateImageIndex = 3,
                ContextMenuStrip = ObjectBrowser.Instance?.menuDatabase,
            };
            node.Nodes.Add(CreateLoadingNode(loading ? "Loading database objects..." : "Loading..."));
            return node;
        }

        public static TreeNode CreateLoadingNode(string text)
        {
            return new TreeNode
            {
                Text = text,
                ImageIndex = 7,
                SelectedImageIndex = 7,
                StateImageIndex = 7,
            };
        }
    }
}
