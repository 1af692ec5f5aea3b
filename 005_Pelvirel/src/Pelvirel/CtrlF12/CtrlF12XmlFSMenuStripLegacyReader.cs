/*
 * Turns old designer files into item states for the migration. ParseFile collects names from each
 * file found into a set or dictionary. GetLegacyState then maps each item to a state: a listed
 * item is Shown, or ReadOnly for a tree node marked so, and every other item is Hidden. HasConfig
 * reports whether any file added a name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// Reads the old menu files F12Menu wrote (a list of XmlFSMenuStrip): an item named in them is
    /// shown, any other item hidden.
    /// </summary>
    public abstract class CtrlF12XmlFSMenuStripLegacyReader : CtrlF12LegacyReader<ToolStripItem>
    {
        /// <summary>
        /// Names from every parsed file, including all child names, are merged here.
        /// </summary>
        private readonly HashSet<string> ReadData = new HashSet<string>();

        protected CtrlF12XmlFSMenuStripLegacyReader(CtrlF12LegacyMigrationConcurrencyManager manager) : base(manager) { }

        public override CtrlF12State GetLegacyState(ToolStripItem item)
        {
            // An item with a null name is looked up as "".
            if (ReadData.Contains(item.Name ?? ""))
                return CtrlF12State.Shown;
            return CtrlF12State.Hidden;
        }

        protected override bool HasConfig => ReadData.Count > 0;

        protected override void ParseFile(string fileContents, string fileName)
        {
            var menuItems = FXml.DeserializeFromXMLString<List<XmlFSMenuStrip>>(fileContents);
            // A file that gives null after deserializing is skipped and adds nothing.
            if (menuItems == null)
                return;
            foreach (var item in menuItems)
            {
                ReadData.Add(item.Name);
                ReadData.UnionWith(item.GetAllChildren());
            }
        }
    }

    /// <summary>
    /// Reads the old tree files F12TreeView wrote (a list of FSTreeViewXml): a node named in them is
    /// shown, or read-only when marked so; any other node is hidden.
    /// </summary>
    public class CtrlF12TreeViewLegacyReader : CtrlF12LegacyReader<TreeNode>
    {
        /// <summary>
        /// Maps a node name to its read-only flag; when a name appears twice, the last one read
        /// wins.
        /// </summary>
        private readonly Dictionary<string, bool> ReadData = new Dictionary<string, bool>();
        private readonly FSTreeView TreeView;

        public CtrlF12TreeViewLegacyReader(CtrlF12LegacyMigrationConcurrencyManager manager, FSTreeView treeView) : base(manager)
        {
            TreeView = treeView;
        }

        public override CtrlF12State GetLegacyState(TreeNode item)
        {
            if (!ReadData.TryGetValue(item.Name ?? "", out var readOnly))
                return CtrlF12State.Hidden;
            return readOnly ? CtrlF12State.ReadOnly : CtrlF12State.Shown;
        }

        protected override IEnumerable<string> GetPaths(string basePath)
        {
            // For window "Orders" and tree "tvMain" this gives basePath\TreeView\Orders_tvMain.
            yield return System.IO.Path.Combine(basePath, "TreeView", Manager.WindowName + "_" + TreeView.Name);
        }

        protected override bool HasConfig => ReadData.Count > 0;

        protected override void ParseFile(string fileContents, string fileName)
        {
            var nodes = FXml.DeserializeFromXMLString<List<FSTreeViewXml>>(fileContents);
            if (nodes == null)
                return;
            foreach (var node in nodes)
                Add(node);
        }

        /// <summary>
        /// Walks the node and then its children depth-first, treating null Children as none.
        /// </summary>
        private void Add(System.Windows.Forms.ControlIdentifierBase node)
        {
            ReadData[node.Name] = node.ReadOnly;
            foreach (var child in node.Children ?? Enumerable.Empty<System.Windows.Forms.ControlIdentifierBase>())
                Add(child);
        }
    }
}
