/*
 * Adapts a WinForms TreeView to the CtrlF12 manager contract. Init indexes the tree once into
 * parent, index, children and state dictionaries; later lookups depend on these because hidden
 * nodes are detached from the TreeView. In design mode the context menu gains state entries.
 * Clicks change the preview state, which is only font and color, and record the change in
 * ChangesTracker through the shared helpers. SetState applies a state for real by detaching hidden
 * nodes and reinserting them at their recorded index.
 */
using Pelvirel.Windows.Forms;

namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// CtrlF12 state manager op basis van een <see cref="TreeView"/> (.NET WinForms).
    /// </summary>
    public class CtrlF12TreeNodeManager : ICtrlF12Manager<TreeNode>
    {
        #region constructor and variables
        /// <summary>
        /// The root collection of the TreeView; hidden root nodes are removed from it and
        /// reinserted at their recorded index.
        /// </summary>
        private readonly TreeNodeCollection Items;
        private readonly ContextMenuStrip ContextMenuStrip;
        /// <summary>
        /// Receives the original state of each changed node through the shared helpers; it must be
        /// set before any menu click, because StateChangeClick writes to it.
        /// </summary>
        public CtrlF12ChangesTracker<TreeNode> ChangesTracker { get; set; }

        /// <summary>
        /// Each entry's click sets the right-clicked node's state: this one Hidden, the next
        /// ReadOnly, the third Shown.
        /// </summary>
        private readonly ToolStripMenuItem VerbergenMenuItem = new() { Name = "VerbergenMenuItem", Text = "Verbergen" };
        private readonly ToolStripMenuItem ReadOnlyMenuItem = new() { Name = "ReadOnlyMenuItem", Text = "Alleen lezen" };
        private readonly ToolStripMenuItem NormaalMenuItem = new() { Name = "NormaalMenuItem", Text = "Normaal" };
        /// <summary>
        /// Hidden previews as struck-out text, ReadOnly as italic, and Shown in the font passed to
        /// the constructor.
        /// </summary>
        private readonly Font VerbergenFont;
        private readonly Font ReadOnlyFont;
        private readonly Font NormaalFont;
        /// <summary>
        /// Returns the node the context menu acts on; a null result makes every menu handler do
        /// nothing.
        /// </summary>
        private readonly Func<TreeNode?> GetSelected;
        /// <summary>
        /// set the option to allow/disallow the user to use the readonly state of a menu item.
        /// default: false
        /// </summary>
        public bool AllowReadOnly { get; set; } = false;

        /// <summary>
        /// When true, a state change affects only the clicked node and parents are not
        /// re-evaluated; SaveContainers reports this value.
        /// </summary>
        public bool ShouldSaveContainers { get; set; } = false;

        /// <summary>
        /// Get the parent of every node in the <see cref="TreeView"/>
        /// </summary>
        private readonly Dictionary<TreeNode, TreeNode> GetParentNode = new();
        /// <summary>
        /// Get the index of every node in the <see cref="TreeView"/>
        /// </summary>
        private readonly Dictionary<TreeNode, int> GetParentIndex = new();

        /// <summary>
        /// Nodes detached by SetState(Hidden), so AddNodeIfRemoved knows which ones to put back.
        /// </summary>
        private readonly HashSet<TreeNode> RemovedNodes = new();

        /// <summary>
        /// Get all the child nodes under a parent node.
        /// Dictionary is created when loading the nodes.
        /// </summary>
        private readonly Dictionary<TreeNode, List<TreeNode>> GetChildrenNode = new();

        /// <summary>
        /// get the current state of any node in the <see cref="TreeView"/>
        /// </summary>
        private readonly Dictionary<TreeNode, CtrlF12State> GetNodeState = new();
        /// <summary>
        /// Top-level nodes from Init; a node in this set is reinserted into Items rather than into
        /// its parent's Nodes.
        /// </summary>
        private readonly HashSet<TreeNode> RootCollection = new();
        /// <summary>
        /// The state every node gets in Init; changing it later does not affect nodes already
        /// indexed.
        /// </summary>
        public CtrlF12State DefaultState = CtrlF12State.Shown;

        public CtrlF12TreeNodeManager(TreeNodeCollection items, ContextMenuStrip contextMenuStrip, Font mainFont, Func<TreeNode?> getSelected)
        {
            Items = items;
            ContextMenuStrip = contextMenuStrip;
            VerbergenMenuItem.Click += VerbergenClick;
            ReadOnlyMenuItem.Click += ReadOnlyClick;
            NormaalMenuItem.Click += NormaalClick;
            NormaalFont = mainFont;
            // The derived fonts keep the main font's family and size and change only the style.
            VerbergenFont = new Font(mainFont, FontStyle.Strikeout);
            ReadOnlyFont = new Font(mainFont, FontStyle.Italic);
            GetSelected = getSelected;
        }
        #endregion
        #region ILBInterface implementation
        /// <summary>
        /// Call when the xml config file is finished loading.
        /// All the dictionaries are filled.
        /// </summary>
        public void Init()
        {
            // Dictionary.Add throws on a node that is already indexed, so Init runs once per tree,
            // before any lookup.
            int index = 0;
            foreach (TreeNode node in Items)
            {
                RootCollection.Add(node);
                // Root indices count from zero in collection order, like the child indices in
                // InitNode.
                GetParentIndex.Add(node, index++);
                InitNode(node);
            }
        }

        private void InitNode(TreeNode node)
        {
            // Recursion is depth first. A leaf gets a state but no GetChildrenNode entry, which
            // GetChildren treats as having no children.
            GetNodeState.Add(node, DefaultState);
            if (node.Nodes.Count > 0)
            {
                List<TreeNode> childNodes = new();
                int index = 0;
                foreach (TreeNode childnode in node.Nodes)
                {
                    GetParentNode.Add(childnode, node);
                    GetParentIndex.Add(childnode, index++);
                    childNodes.Add(childnode);
                    InitNode(childnode);
                }
                GetChildrenNode.Add(node, childNodes);
            }
        }

        /// <summary>
        /// TreeView is recursive,
        /// so get parent to get next child
        /// </summary>
        /// <param name="item">node to get the child of</param>
        /// <returns><see cref="IEnumerable{T}"/> of TreeNdoe Items</returns>
        public IEnumerable<TreeNode> GetChildren(TreeNode item)
        {
            // Nodes without an entry, whether leaves or nodes never indexed, yield an empty array.
            if (!GetChildrenNode.ContainsKey(item))
                return Array.Empty<TreeNode>();
            return GetChildrenNode[item];
        }

        public string GetConfigID(TreeNode item)
        {
            return TreeNodeHelpers.GetName(item);
        }

        public IEnumerable<TreeNode> GetInitialCollection()
        {
            return RootCollection;
        }

        public TreeNode GetParent(TreeNode item)
        {
            // Roots have no entry, so this yields null for them, which ends the climb in
            // ParentVisbiltyCheck.
            return GetParentNode.GetValueOrDefault(item)!;
        }

        /// <summary>
        /// Preview state and real state share one dictionary here, so both getters return the same
        /// value.
        /// </summary>
        public CtrlF12State GetPreviewState(TreeNode item)
        {
            return GetState(item);
        }

        public CtrlF12State GetState(TreeNode item)
        {
            // Throws KeyNotFoundException for a node that Init did not index.
            return GetNodeState[item];
        }

        public CtrlF12State GetState(string itemID)
        {
            TreeNode? node = TreeNodeHelpers.GetTreeNodeByIdentifier(Items, itemID);
            // An ID with no matching node counts as Hidden.
            return node == null ? CtrlF12State.Hidden : GetState(node);
        }

        private void ContextMenuOpen(object? o, EventArgs e)
        {
            TreeNode? rightClicked = GetSelected();
            if (rightClicked is null)
                return;

            // Clears all three check marks, then ticks the one matching the node's current state.
            VerbergenMenuItem.Checked = false;
            ReadOnlyMenuItem.Checked = false;
            NormaalMenuItem.Checked = false;
            switch (GetPreviewState(rightClicked))
            {
                case CtrlF12State.Hidden:
                    VerbergenMenuItem.Checked = true;
                    break;
                case CtrlF12State.Shown:
                    NormaalMenuItem.Checked = true;
                    break;
                case CtrlF12State.ReadOnly:
                    ReadOnlyMenuItem.Checked = true;
                    break;
            }
        }

        private void VerbergenClick(object? o, EventArgs e)
        {
            TreeNode? rightClicked = GetSelected();
            if (rightClicked is null)
                return;

            StateChangeClick(rightClicked, CtrlF12State.Hidden);
        }

        private void ReadOnlyClick(object? o, EventArgs e)
        {
            TreeNode? rightClicked = GetSelected();
            if (rightClicked is null)
                return;

            StateChangeClick(rightClicked, CtrlF12State.ReadOnly);
        }

        private void NormaalClick(object? o, EventArgs e)
        {
            TreeNode? rightClicked = GetSelected();
            if (rightClicked is null)
                return;

            StateChangeClick(rightClicked, CtrlF12State.Shown);
        }

        private void StateChangeClick(TreeNode node, CtrlF12State state)
        {
            // Marked as changed even when the new state equals the old one.
            ChangesTracker.Changed = true;
            if(ShouldSaveContainers)
            {
                ICtrlF12Manager<TreeNode>.ItemStateTrackingUpdate(
                    this,
                    node,
                    GetPreviewState(node),
                    state
                );
                SetPreviewState(node, state);
            }
            else
            {
                // Cascades to all descendants, then recomputes each ancestor from its children;
                // e.g. hiding the last non-hidden child of a folder hides the folder too.
                SetStateCascading(node, state);
                ICtrlF12Manager<TreeNode>.ParentVisbiltyCheck(this, node);
            }
        }

        /// <summary>
        /// Records each node's change before restyling it, so ChangesTracker keeps the state from
        /// before the change.
        /// </summary>
        private void SetStateCascading(TreeNode node, CtrlF12State state)
        {
            ICtrlF12Manager<TreeNode>.ItemStateTrackingUpdate(
                this,
                node,
                GetPreviewState(node),
                state
            );
            SetPreviewState(node, state);

            // Walks the live Nodes collection, so children already detached by SetState are
            // skipped.
            foreach (TreeNode child in node.Nodes)
                SetStateCascading(child, state);
        }

        public void OnDesignMode(TreeNode item)
        {
            // The Opening handler syncs the check marks; the ReadOnly entry is added only when
            // AllowReadOnly is set.
            ContextMenuStrip.Opening += ContextMenuOpen;
            ContextMenuStrip.Items.Add(NormaalMenuItem);
            if (AllowReadOnly)
                ContextMenuStrip.Items.Add(ReadOnlyMenuItem);
            ContextMenuStrip.Items.Add(VerbergenMenuItem);
            // Brings a node hidden by SetState back into the tree while designing.
            AddNodeIfRemoved(item);
        }

        public void OnNormalMode(TreeNode item)
        {
            // Undoes OnDesignMode: detaches the Opening handler and takes the state entries out
            // again.
            ContextMenuStrip.Opening -= ContextMenuOpen;
            ContextMenuStrip.Items.Remove(VerbergenMenuItem);
            if (AllowReadOnly)
                ContextMenuStrip.Items.Remove(ReadOnlyMenuItem);
            ContextMenuStrip.Items.Remove(NormaalMenuItem);
        }

        /// <summary>
        /// Only restyles the node and records the state; unlike SetState, it never detaches or
        /// reinserts nodes.
        /// </summary>
        public void SetPreviewState(TreeNode item, CtrlF12State state)
        {
            GetNodeState[item] = state;
            // ReadOnly greys the text; any other state uses black.
            item.ForeColor = state == CtrlF12State.ReadOnly ? Color.LightGray : Color.Black;
            switch (state)
            {
                case CtrlF12State.Hidden:
                    item.NodeFont = VerbergenFont;
                    break;
                case CtrlF12State.ReadOnly:
                    item.NodeFont = ReadOnlyFont;
                    break;
                case CtrlF12State.Shown:
                    item.NodeFont = NormaalFont;
                    break;
            }
        }

        private void AddNodeIfRemoved(TreeNode item)
        {
            if (RemovedNodes.Contains(item))
            {
                // Root nodes go back into Items and others into their parent's Nodes, at the index
                // recorded in Init; e.g. the third child returns at index 2.
                TreeNodeCollection collection = RootCollection.Contains(item) ? Items : GetParent(item).Nodes;
                collection.Insert(GetParentIndex[item], item);
                RemovedNodes.Remove(item);
            }
        }

        /// <summary>
        /// Applies a state for normal mode. Styling is reset to black and the main font; then
        /// Hidden detaches the node, while Shown and ReadOnly reattach it if needed.
        /// </summary>
        public void SetState(TreeNode item, CtrlF12State state)
        {
            GetNodeState[item] = state;
            item.ForeColor = Color.Black;
            item.NodeFont = NormaalFont;
            switch (state)
            {
                case CtrlF12State.Hidden:
                    RemovedNodes.Add(item);
                    // Returns early so the node is not reinserted below.
                    item.Remove();
                    return;
                case CtrlF12State.Shown:
                case CtrlF12State.ReadOnly:
                    break;
                // Any other state value leaves the node where it is.
                default:
                    return;
            }
            AddNodeIfRemoved(item);
        }

        public bool SaveContainers() => ShouldSaveContainers;

        /// <summary>
        /// The parameterless mode hooks do nothing here; per-node work happens in the overloads
        /// that take a TreeNode.
        /// </summary>
        public void OnDesignMode()
        {
        }

        public void OnNormalMode()
        {
        }
        #endregion
    }
}
