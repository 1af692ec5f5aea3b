/*
 * A TreeView that takes over raw left and right button presses, F3, Return and the raising of
 * AfterSelect to give its own click, focus, search and context-menu behaviour. It hands all
 * configuration, design-mode and legacy work to a CtrlF12Handler built around a
 * CtrlF12TreeNodeManager in the constructor. F3 opens a search dialog through the shared static
 * zt: OpenZoek flattens the tree depth-first into FSNodeItem entries, and the index the dialog
 * returns selects the matching node. Each FSNodeItem records the texts from its root down to its
 * node and builds its display string from them. Design mode suspends AfterSelect through the
 * suspendEvents flag until LeaveDesignMode clears it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Pelvirel.Controls;
using Pelvirel;
using Pelvirel.CtrlF12;
using System.Linq;

namespace System.Windows.Forms
{
    public class FSTreeView : TreeView, IOntwerpbaar
    {
        /// <summary>
        /// Static, so every instance shares it; each constructor run reassigns it from
        /// GlobalSettings.zt, and OpenZoek calls through it.
        /// </summary>
        public static ZoekTreeInterface zt;

        /// <summary>
        /// Built once in the constructor and never replaced; every design-mode, config and legacy
        /// call below goes through it.
        /// </summary>
        private CtrlF12Handler<TreeNode> F12Handler;
        private CtrlF12TreeNodeManager F12TreeNodeManager;

        [DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme", CharSet = CharSet.Unicode)]
        private static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
        [Browsable(false)]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID
        {
            get;
            set;
        }
        /// <summary>
        /// When true, WndProc swallows message 0x0014 instead of passing it to the base tree view.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool DisableAfterSelectRedraw { get; set; }
        
        /// <summary>
        /// Switches to Segoe UI only when it is installed, and keeps the current size if it is
        /// larger than 9 points, so a 12-point font stays 12 while an 8.25-point one becomes 9. The
        /// explorer theme is applied only on Windows version 6.1 or later, and reading Handle there
        /// creates the window handle if it does not exist yet.
        /// </summary>
        public void SetWindowTheme()
        {
            if (FontFamily.Families.Any(a => a.Name == "Segoe UI")) Font = new Font(new FontFamily("Segoe UI"), Math.Max(Font.Size, 9));
            ShowLines = false;
            ItemHeight = 22;
            FullRowSelect = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            if (Environment.OSVersion.Version >= new Version(6, 1))
                SetWindowTheme(Handle, "explorer", null);
        }
        public TreeNode GetTreeNodeByTag(TreeNodeCollection nodes, string tag)
        {
            return TreeNodeHelpers.GetTreeNodeByTag(nodes, tag);
        }

        public TreeNode GetTreeNodeByTagObject(TreeNodeCollection nodes, object tag)
        {
            return TreeNodeHelpers.GetTreeNodeByTagObject(nodes, tag);
        }

        /// <summary>
        /// Applies the full theme first, then overrides its row height of 22 with 18.
        /// </summary>
        public void SetWindowThemeSmall()
        {
            this.SetWindowTheme();
            ItemHeight = 18;
        }
        /// <summary>
        /// Receives focus when a left click selects a different node or when Return is pressed;
        /// null leaves focus on the tree.
        /// </summary>
        public Control ControlToFocusAfterSelect = null;

        /// <summary>
        /// Returned by AllowedToEnterDesignMode as the only condition for entering design mode.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]
        public bool IsEditable { get; set; } = false;
        /// <summary>
        /// When false, WndProc keeps left button presses away from the base tree view and feeds
        /// them only to OnMouseDown.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]
        public bool AllowDrag { get; set; } = false;

        /// <summary>
        /// The context menu strip is created before the manager because the manager receives it.
        /// SelectedNode is passed as a lambda so the manager reads the current selection each time
        /// rather than the one at construction. HideSelection false keeps the selection highlighted
        /// when focus moves to ControlToFocusAfterSelect.
        /// </summary>
        public FSTreeView() 
        {
            HideSelection = false;
            zt = GlobalSettings.zt;
            this.ContextMenuStrip = new ContextMenuStrip();
            F12TreeNodeManager = new CtrlF12TreeNodeManager(Nodes, ContextMenuStrip, Font, () => SelectedNode);
            F12Handler = new CtrlF12Handler<TreeNode>(F12TreeNodeManager, new NoCtrlF12Suppressor<TreeNode>(), new CtrlF12LeaveNoButton<TreeNode>(), false);
        }
        /// <summary>
        /// Both properties pass straight through to the manager created in the constructor, so
        /// designer values reach it as soon as they are set.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]
        public bool AllowOntwerpReadOnly { get => F12TreeNodeManager.AllowReadOnly; set => F12TreeNodeManager.AllowReadOnly = value; }
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]
        public bool OntwerpSaveContainers { get => F12TreeNodeManager.ShouldSaveContainers; set => F12TreeNodeManager.ShouldSaveContainers = value; }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // The low word of lParam is x and the high word is y: lParam 0x00280010 gives x 16
                // and y 40.
                case 0x0201:  // WM_LBUTTONDOWN
                    {
                        uint lParam = (uint)m.LParam.ToInt32();
                        int x = (int)(lParam & 0xFFFF);
                        int y = (int)((lParam >> 16) & 0xFFFF);
                        // Without AllowDrag the base handler never sees the press, so only the
                        // selection and toggle logic in OnMouseDown runs.
                        if (AllowDrag) base.WndProc(ref m);
                        else OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                    }
                    return;
                // A right press is routed to OnMouseUp, so the node is selected and its menu opens
                // on the press; the base handler is skipped.
                case 0x0204:  // WM_RBUTTONDOWN
                    {
                        uint lParam = (uint)m.LParam.ToInt32();
                        int x = (int)(lParam & 0xFFFF);
                        int y = (int)((lParam >> 16) & 0xFFFF);
                        OnMouseUp(new MouseEventArgs(MouseButtons.Right, 1, x, y, 0));
                    }
                    return;
                // Returning a zero result without calling the base skips the default handling of
                // this message while DisableAfterSelectRedraw is set.
                case 0x0014:
                    if (DisableAfterSelectRedraw)
                    {
                        m.Result = IntPtr.Zero;
                        return;
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        public void SetDefaultState(CtrlF12State state)
        {
            F12TreeNodeManager.DefaultState = state;
        }
        public bool IsTabReadOnly(string tab)
        {
            return F12TreeNodeManager.GetState(tab) == CtrlF12State.ReadOnly;
        }
        /// <summary>
        /// F3 without Ctrl or Alt opens the search, with or without Shift; the key still goes on to
        /// the base handler afterwards.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Control && !e.Alt && e.KeyCode == Keys.F3)
            {
                OpenZoek();
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Left presses are handled here entirely and base.OnMouseDown is not called for them, so
        /// MouseDown subscribers see only the other buttons.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TreeNode node = GetNodeAt(e.X, e.Y);
                if (node == null) return;
                // The hit strip is 18 pixels wide and starts 34 pixels left of the node bounds:
                // for bounds starting at x 60, clicks from x 26 to 43 toggle the node instead of
                // selecting it.
                Rectangle r = node.Bounds;
                r.Offset(-34, 0);
                r.Width = 18;
                if (r.Contains(e.X, e.Y))
                {
                    node.Toggle();
                }
                else
                {
                    // Selecting a new node passes focus on to ControlToFocusAfterSelect; clicking
                    // the node that is already selected only focuses the tree.
                    if (SelectedNode != node)
                    {
                        SelectedNode = node;
                        if (ControlToFocusAfterSelect != null)
                        {
                            ControlToFocusAfterSelect.Focus();
                        }
                    }
                    else
                    {
                        Focus();
                    }
                }
            }
            else
            {
                base.OnMouseDown(e);
            }
        }

        /// <summary>
        /// Return is consumed and moves focus away only when ControlToFocusAfterSelect is set;
        /// otherwise it goes through normal key processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && ControlToFocusAfterSelect != null)
            {
                ControlToFocusAfterSelect.Focus();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// This property and the ones below only pass through to the base, re-declared to attach
        /// designer serialization attributes.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {
                base.AccessibleDescription = value;
            }
        }

        /// <summary>
        /// DefaultValue false matches the value the constructor sets, so the designer treats false
        /// as unchanged.
        /// </summary>
        [DefaultValue(false)]
        public new bool HideSelection
        {
            get
            {
                return base.HideSelection;
            }
            set
            {
                base.HideSelection = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {
                base.AccessibleName = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get
            {
                return base.Anchor;
            }
            set
            {
                base.Anchor = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull]
            set
            {
                base.Font = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int ImageIndex
        {
            get
            {
                return base.ImageIndex;
            }
            set
            {
                base.ImageIndex = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ImeMode ImeMode
        {
            get
            {
                return base.ImeMode;
            }
            set
            {
                base.ImeMode = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int Indent
        {
            get
            {
                return base.Indent;
            }
            set
            {
                base.Indent = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int ItemHeight
        {
            get
            {
                return base.ItemHeight;
            }
            set
            {
                base.ItemHeight = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int SelectedImageIndex
        {
            get
            {
                return base.SelectedImageIndex;
            }
            set
            {
                base.SelectedImageIndex = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }
        /// <summary>
        /// Selects the node under the cursor, then shows that node's own menu, or the tree's menu
        /// if the node has none or no node was hit. WndProc calls this on a right press with a
        /// click count of 1.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = null;
                if ((node = GetNodeAt(e.X, e.Y)) != null)
                {
                    SelectedNode = node;
                }

                if (node?.ContextMenuStrip != null)
                {
                    node.ContextMenuStrip.Show(this, e.Location);
                }
                else if (this.ContextMenuStrip != null)
                {
                    ContextMenuStrip.Show(this, new Point(e.X, e.Y));
                }
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// A single flag, not a counter: one ResumeEvents call undoes any number of SuspendEvents
        /// calls.
        /// </summary>
        bool suspendEvents = false;
        public void SuspendEvents()
        {
            suspendEvents = true;
        }

        public void ResumeEvents()
        {
            suspendEvents = false;
        }

        /// <summary>
        /// While suspended the AfterSelect event is not raised, though the selection itself still
        /// changes.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if (suspendEvents) return;
            base.OnAfterSelect(e);
        }

        /// <summary>
        /// noMain is true only when there is exactly one root and it has children, so that root's
        /// text is treated as a shared prefix rather than its own level. A root is listed only when
        /// there are several roots, and the descendants of every root are listed depth-first.
        /// </summary>
        public void OpenZoek()
        {
            int totalNodes = this.Nodes.Count > 1 ? this.Nodes.Count : 0;
            int lvl = 1;
            bool noMain = false;
            for (int i = 0; i < Nodes.Count; i++)
            {
                totalNodes += Nodes[i].Nodes.Count;
                if (lvl == 1 && Nodes[i].Nodes.Count > 0) lvl += 1;
            }

            // One root A with children B and C: lvl becomes 2 and Nodes.Count is 1, so noMain is
            // true; A is not listed, and B and C each get NodeLevel 1.
            if (lvl > 1 && Nodes.Count == 1)
            {
                noMain = true;
            }

            List<FSNodeItem> fsNodeCollection = new List<FSNodeItem>();

            if (Nodes.Count > 0)
            {
                    for (int i = 0; i < Nodes.Count; i++)
                    {
                        if (Nodes.Count > 1)
                        {
                            fsNodeCollection.Add(new FSNodeItem(Nodes[i], noMain));
                        }
                        
                    TreeNodeCollection currentCollection = Nodes[i].Nodes;
                    TreeNodeFinder(noMain, fsNodeCollection, currentCollection);
                    }

                // The array is copied before sorting, so the indices the dialog returns refer to
                // the depth-first order, not to the sorted list.
                FSNodeItem[] arrayOfFsNodes = fsNodeCollection.ToArray();

                // Sorting by descending NodeLevel serves only to read the deepest level, which is
                // passed to the dialog; an empty list falls back to 1.
                fsNodeCollection.Sort((a, b) => b.NodeLevel.CompareTo(a.NodeLevel));
                lvl = fsNodeCollection.Count > 0 ? fsNodeCollection[0].NodeLevel : 1;

                System.Collections.IntCollection intCollection = zt.OpenZoek(arrayOfFsNodes, "", "", false, lvl);

                // A null result leaves the selection unchanged; otherwise the first returned index
                // picks the node.
                if (intCollection != null) 
                {
                    SelectedNode = arrayOfFsNodes[intCollection[0]].Node;

                    if (SelectedNode != arrayOfFsNodes[intCollection[0]].Node)
                    {
                        SelectedNode = arrayOfFsNodes[intCollection[0]].Node;
                    }
                }
            }
        }

        /// <summary>
        /// Pre-order walk: each node is added before its children, so a parent always precedes its
        /// descendants in the list.
        /// </summary>
        private void TreeNodeFinder(bool noMain, List<FSNodeItem> listArray, TreeNodeCollection currentCollection)
        {
            for (int j = 0; j < currentCollection.Count; j++)
            {
                listArray.Add(new FSNodeItem(currentCollection[j], noMain));

                if (currentCollection[j].Nodes.Count > 0)
                {
                    TreeNodeFinder(noMain, listArray, currentCollection[j].Nodes);
                }
            }
        }

        /// <summary>
        /// Assigning TreeViewNodeSorter makes the base tree view sort its nodes with this comparer.
        /// </summary>
        public void Sort(System.Collections.IComparer comparer)
        {
            this.TreeViewNodeSorter = comparer;
        }

        /// <summary>
        /// Leaves the selection unchanged when no node with that name is found.
        /// </summary>
        public void SetTreeNodeByName(string name)
        {
            TreeNode tn = GetTreeNodeByName(Nodes, name);
            if (tn != null)
            {
                SelectedNode = tn;
            }
        }

        public TreeNode GetTreeNodeByName(TreeNodeCollection collection, string name)
        {
            return TreeNodeHelpers.GetTreeNodeByName(collection, name);
        }

        public void ForceInit()
        {
            F12Handler.ForceManagerInit();
        }
        public void LoadCustomConfig(Dictionary<string,XMLContainer> config)
        {
            F12Handler.LoadConfig(config);
        }
        /// <summary>
        /// AfterSelect is suspended before the handler switches mode, and LeaveDesignMode resumes
        /// it, so selection changes made in design mode raise no AfterSelect.
        /// </summary>
        public void EnterDesignMode()
        {
            SuspendEvents();
            F12Handler.DesignMode();
        }

        public void LeaveDesignMode()
        {
            ResumeEvents();
            F12Handler.NormalMode();
        }

        public bool AllowedToEnterDesignMode() => IsEditable;

        public bool HasChanges()
        {
            return F12Handler.HasChanges();
        }

        public (string configName, XMLContainer container) GetCurrentConfig()
        {
            return F12Handler.SaveConfig();
        }

        public bool HasConfigFile()
        {
            return F12Handler.HasConfigFile();
        }

        public string GetConfigName()
        {
            return F12Handler.GetConfigName();
        }

        /// <summary>
        /// This overload lets another control stand in as the handler's target; the one below uses
        /// this tree view.
        /// </summary>
        public void Init(Control repecents, CtrlF12ParentFunctions helperFunctions)
        {
            F12Handler.Init(repecents, helperFunctions);
        }
        public void Init(CtrlF12ParentFunctions helperFunctions)
        {
            F12Handler.Init(this, helperFunctions);
        }
        /// <summary>
        /// Wraps the concurrency manager in a tree-view legacy reader bound to this control before
        /// handing it on.
        /// </summary>
        public void SetupLegacy(CtrlF12LegacyMigrationConcurrencyManager legacyConcManager)
        {
            F12Handler.SetupLegacy(new CtrlF12TreeViewLegacyReader(legacyConcManager, this));
        }

        public void Disable()
        {
            F12Handler.HideAll();
        }
    }

    /// <summary>
    /// Search entry for one tree node; it snapshots the node's Tag and the texts from its root down
    /// to it at construction, so later renames or moves in the tree are not reflected.
    /// </summary>
    public class FSNodeItem
    {
        public List<string> treeNodeTexts = new List<string>();

        object m_ValueItem;

        TreeNode m_Node;
        bool noMain = false;
        public FSNodeItem(TreeNode node, bool noMain)
        {
            this.noMain = noMain;
            m_ValueItem = node.Tag;
            m_Node = node;
            GatherTexts();
        }

        /// <summary>
        /// Walks up through Parent and then reverses, so index 0 is the root text and the last
        /// entry is the node's own text: node C under B under A gives [A, B, C].
        /// </summary>
        private void GatherTexts()
        {
            TreeNode t = Node;
            treeNodeTexts.Clear();
            treeNodeTexts.Add(t.Text);
            while (t.Parent != null)
            {
                t = t.Parent;
                treeNodeTexts.Add(t.Text);
            }
            treeNodeTexts.Reverse();
        }

        /// <summary>
        /// Concatenates levels 1 to NodeLevel + 1 with no separator. Root A with noMain false has
        /// texts [A] and NodeLevel 1, and level 2 is forced to &lt;MAIN&gt;, giving A&lt;MAIN&gt;.
        /// Child B under a sole root A with noMain true has NodeLevel 1, and level 2 is B itself,
        /// giving AB.
        /// </summary>
        public string Text
        {
            get
            {
                string newText = "";

                for (int i = 1; i <= (NodeLevel + 1); i++)
                {
                    newText += GetNodeText(i);
                }

                return newText;
            }
        }

        public object Value
        {
            get
            {
                return m_ValueItem;
            }
        }

        public TreeNode Node
        {
            get
            {
                return m_Node;
            }
        }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// depth is 1-based, and beyond the stored texts it yields an empty string. The exception
        /// is a collection node whose depth equals NodeLevel + 1 and exceeds the text count, which
        /// gets &lt;MAIN&gt; at depth 2, &lt;SUB1&gt; at depth 3 and so on. For example, path [A,
        /// B] with noMain false and a null Tag has NodeLevel 2, and depth 3 returns &lt;SUB1&gt;.
        /// </summary>
        public string GetNodeText(int depth)
        {
            string outText = depth <= treeNodeTexts.Count ? treeNodeTexts[depth - 1] : "";
            string forceText = (IsCollectionNode() && depth == (NodeLevel + 1) && depth > treeNodeTexts.Count) ? (depth == 2 ? "<MAIN>" : "<SUB" + (depth - 2).ToString() + ">") : "";
            if (forceText.Trim() != "") return forceText; else return outText;
        }

        /// <summary>
        /// Items at level 1, and items whose Tag is null or renders as an empty string, count as
        /// collections.
        /// </summary>
        public bool IsCollectionNode()
        {
            return (NodeLevel == 1 || Value == null) || Value.ToString() == "";
        }

        /// <summary>
        /// With noMain the shared root is not counted; the result is never below 1, so path [A]
        /// with noMain true still gives 1.
        /// </summary>
        public int NodeLevel
        {
            get
            {
                return Math.Max(noMain ? treeNodeTexts.Count - 1 : treeNodeTexts.Count, 1);
            }
        }

        public int CachedCurrentDepth { get; set; }
    }
}
