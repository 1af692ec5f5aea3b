/*
 * Keeps a WinForms TreeView in step with a TreeViewModel in both directions. Load builds one
 * TreeNode per view model node through CreateTreeNode and stores the view model in the node's Tag.
 * It also subscribes to property and collection changes, so edits in the model update the tree,
 * while selection, expand and collapse in the TreeView are written back to the model. Filter marks
 * nodes visible or hidden in the model, picks a node to select, and rebuilds the whole tree from
 * the visible nodes after running the detach actions in _unsubscribeNodeHandlers. GetPath,
 * FindNodeByPath and PathMatches turn a selection into a leaf-first name path and back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pelvirel.Expressions;
using Pelvirel_Control_Library.ViewModels.FSCommonControls.TreeViewMVVM;

namespace Pelvirel.Controls.FSCommonControls.TreeViewMVVM
{
    internal class TreeViewAdapter
    {
        private readonly System.Windows.Forms.TreeView _treeView;
        private readonly TreeViewModel _treeViewmodel;
        /// <summary>
        /// One entry per handler attached by CreateTreeNode and AddCollectionChangedEvents, each
        /// action detaching its handler. Filter runs them all and clears the list before it
        /// rebuilds. The handlers Load attaches directly to the TreeView and the TreeViewModel are
        /// not recorded here.
        /// </summary>
        private readonly List<Action> _unsubscribeNodeHandlers = new List<Action>();

        internal TreeViewAdapter(System.Windows.Forms.TreeView treeView, TreeViewModel treeViewmodel)
        {
            _treeView = treeView;
            _treeViewmodel = treeViewmodel;
            // Load runs at construction, so the tree already reflects the model and its events are
            // wired before the adapter is returned.
            this.Load(treeViewmodel);
        }

        internal string[] GetSelectedPath()
        {
            var node = _treeViewmodel.Selected;
            // GetPath yields nothing for a null selection, so with nothing selected this returns
            // an empty array. Otherwise names run leaf-first: B under A under top node R gives [B,
            // A, R].
            return GetPath(node).ToArray();
        }

        /// <summary>
        /// Sets the selected node using a leaf-first path of node names, as returned by <see cref="GetSelectedPath"/> (names are compared ordinally).
        /// </summary>
        /// <param name="selectedPath">Names from the selected node up through its ancestors. Null or empty arrays leave the selection unchanged.</param>
        internal void SetSelectedWithPath(string[] selectedPath)
        {
            if (selectedPath == null || selectedPath.Length == 0)
                return;

            // Null or whitespace entries are dropped before matching. FindNodeByPath compares
            // path[0] directly, so this filtering keeps a blank first entry from having to match a
            // name.
            var path = selectedPath.Where(name => FString.IsNullOrWhiteSpace(name)==false).ToArray();
            if (path.Length == 0)
                return;

            var target = FindNodeByPath(path);
            // The root itself is never made the selection, and a path that matches no node leaves
            // the current selection alone.
            if (target is not null && !ReferenceEquals(target, _treeViewmodel.Root))
                _treeViewmodel.Selected = target;
        }

        internal void Load(TreeViewModel treeViewmodel)
        {
            // Clearing first keeps a repeated Load from appending a second copy of the nodes. This
            // loop adds the root's direct children whether or not they are Visible.
            _treeView.Nodes.Clear();

            // Create the root nodes of the TreeView
            foreach (var node in treeViewmodel.Root)
            {
                var treeNode = CreateTreeNode(node);
                _treeView.Nodes.Add(treeNode);
            }

            // Add event listeners to the treeView and the viewmodels
            AddCollectionChangedEvents(treeViewmodel.Root, _treeView.Nodes);
            // A selection in the TreeView is written to the model. No node, or a node whose Tag is
            // not a TreeNodeViewModel, gives null.
            _treeView.AfterSelect += (sender, e) => { treeViewmodel.Selected = e.Node?.Tag as TreeNodeViewModel; };
            ((System.ComponentModel.INotifyPropertyChanged)treeViewmodel).PropertyChanged += (sender, e) =>
            {
                switch (e.PropertyName)
                {
                    case "Selected":
                        if (treeViewmodel.Selected != null)
                        {
                            // FindTreeNodeByViewModel searches the current nodes by reference. If
                            // the selected view model has no TreeNode, for example because a
                            // filter hid it, the result is null and the TreeView selection is
                            // cleared.
                            _treeView.SelectedNode = FindTreeNodeByViewModel(_treeView.Nodes, treeViewmodel.Selected);
                        }
                        else
                        {
                            _treeView.SelectedNode = null;
                        }

                        break;
                    default:
                        // Any other property notification from the TreeViewModel throws here,
                        // inside the model's own raise of PropertyChanged.
                        throw new NotImplementedException($"You must implement code for this {e.PropertyName} change");
                }
            };
            // Expanding or collapsing in the TreeView is copied into the matching view model's
            // Expanded flag.
            _treeView.AfterExpand += _treeView_AfterExpand;
            _treeView.AfterCollapse += _treeView_AfterCollapse;
        }

        private void _treeView_AfterCollapse(object? sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Returns without effect when the event carries no node or the node's Tag is not a
            // TreeNodeViewModel.
            if (e.Node == null || (e.Node.Tag as TreeNodeViewModel) is not { } treeNodeViewModel)
                return;

            treeNodeViewModel.Expanded = false;
        }

        private void _treeView_AfterExpand(object? sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node == null || (e.Node.Tag as TreeNodeViewModel) is not { } treeNodeViewModel)
                return;

            treeNodeViewModel.Expanded = true;
        }


        /// <summary>
        /// Retrieves the first node in the TreeView whose Tag is the given ViewModel
        /// </summary>
        private System.Windows.Forms.TreeNode? FindTreeNodeByViewModel(System.Windows.Forms.TreeNodeCollection nodes,
            TreeNodeViewModel viewModel)
        {
            // Depth-first and pre-order: each node is checked before its children, and the first
            // match in that order wins. Tag is compared by reference. The cost grows with the
            // whole tree, and this runs on each Selected change and each EnsureVisible call.
            foreach (System.Windows.Forms.TreeNode node in nodes)
            {
                if (node.Tag == viewModel)
                {
                    return node;
                }

                var foundNode = FindTreeNodeByViewModel(node.Nodes, viewModel);
                if (foundNode != null) return foundNode;
            }

            return null;
        }


        /// <summary>
        /// The TreeNode keeps the view model as its Tag, which every lookup in this class uses to
        /// map a TreeNode back to its view model.
        /// </summary>
        private System.Windows.Forms.TreeNode CreateTreeNode(TreeNodeViewModel viewModelNode)
        {
            // Create the TreeNode that you want to add to the TreeView
            var treeNode = new System.Windows.Forms.TreeNode(viewModelNode.Name)
            {
                Tag = viewModelNode,
                ImageIndex = viewModelNode.ImageIndex,
                SelectedImageIndex = viewModelNode.SelectedImageIndex,
                BackColor = viewModelNode.BackColor,
                ForeColor = viewModelNode.ForeColor,
            };
            SetExpanded(viewModelNode, treeNode);

            // Synchronise viewmodel and treeView
            System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler = (sender, e) =>
            {
                switch (e.PropertyName)
                {
                    case "Name":
                        treeNode.Text = viewModelNode.Name;
                        break;
                    case "ImageIndex":
                        treeNode.ImageIndex = viewModelNode.ImageIndex;
                        break;
                    case "SelectedImageIndex":
                        treeNode.SelectedImageIndex = viewModelNode.SelectedImageIndex;
                        break;
                    case "BackColor":
                        treeNode.BackColor = viewModelNode.BackColor;
                        break;
                    case "ForeColor":
                        treeNode.ForeColor = viewModelNode.ForeColor;
                        break;
                    // Visible changes are ignored here; a change in visibility only shows once
                    // Filter rebuilds the tree.
                    case "Visible":
                        break;
                    case "Expanded":
                        SetExpanded(viewModelNode, treeNode);
                        break;
                    default:
                        // Any property name not listed throws, so a new notifying property on
                        // TreeNodeViewModel needs a case here.
                        throw new NotImplementedException();
                }
            };
            ((System.ComponentModel.INotifyPropertyChanged)viewModelNode).PropertyChanged += propertyChangedHandler;
            // The detach action is recorded so Filter can remove this handler before it builds
            // replacement TreeNodes. Without that, the old handler would keep updating a TreeNode
            // that is no longer in the tree.
            _unsubscribeNodeHandlers.Add(() => ((System.ComponentModel.INotifyPropertyChanged)viewModelNode).PropertyChanged -= propertyChangedHandler);
            // Add the Child node
            foreach (var child in viewModelNode)
            {
                // Hidden children get no TreeNode, and so none of their descendants get one
                // either.
                if(child.Visible == false) continue;
                treeNode.Nodes.Add(CreateTreeNode(child));
            }

            // These delegates are reassigned on each build. EnsureVisible looks the TreeNode up
            // when it is called, so it reaches whichever TreeNode currently has this view model as
            // Tag, and it does nothing if there is none.
            viewModelNode.EnsureVisible = () => { FindTreeNodeByViewModel(_treeView.Nodes, viewModelNode)?.EnsureVisible(); };
            viewModelNode.BeginUpdate = () => _treeView.BeginUpdate();
            viewModelNode.EndUpdate = () => _treeView.EndUpdate();

            AddCollectionChangedEvents(viewModelNode, treeNode.Nodes);
            return treeNode;
        }

        private static void SetExpanded(TreeNodeViewModel viewModelNode, System.Windows.Forms.TreeNode treeNode)
        {
            if (viewModelNode.Expanded)
            {
                treeNode.Expand();
            }
            else
            {
                treeNode.Collapse();
            }
        }

        private void AddCollectionChangedEvents(TreeNodeViewModel viewModelNode, System.Windows.Forms.TreeNodeCollection treeNodeChildren)
        {
            NotifyCollectionChangedEventHandler collectionChangedHandler = (sender, e) =>
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        {
                            // New visible children are appended at the end of the TreeNode
                            // collection, whatever their position in the view model collection.
                            // Hidden ones are skipped.
                            foreach (TreeNodeViewModel child in e.NewItems)
                            {
                                if(child.Visible == false) continue;
                                treeNodeChildren.Add(CreateTreeNode(child));
                            }

                            break;
                        }
                    case NotifyCollectionChangedAction.Remove:
                        {
                            // Items were removed from the ViewModel's observable collection, sync the
                            // changes to the associated TreeView node...
                            foreach (TreeNodeViewModel oldItem in e.OldItems)
                            {
                                // The TreeNode is found among the direct children by reference to
                                // its Tag. An item with no TreeNode, such as one hidden by Filter,
                                // is ignored.
                                var node = treeNodeChildren.Cast<System.Windows.Forms.TreeNode>().FirstOrDefault(n => n.Tag == oldItem);
                                if (node != null)
                                {
                                    treeNodeChildren.Remove(node);
                                }
                            }

                            break;
                        }
                    case NotifyCollectionChangedAction.Replace:
                        // Replace and Move throw from within the collection's change notification.
                        throw new NotImplementedException();
                    case NotifyCollectionChangedAction.Move:
                        throw new NotImplementedException();
                    case NotifyCollectionChangedAction.Reset:
                        // Clear everything on the attached TreeNode
                        treeNodeChildren.Clear();
                        break;
                }
            };
            viewModelNode.CollectionChanged += collectionChangedHandler;
            _unsubscribeNodeHandlers.Add(() => viewModelNode.CollectionChanged -= collectionChangedHandler);
        }
        
        internal void Filter(string text, string? previusSearch)
        {
            _treeView.SuspendLayout();
            _treeView.BeginUpdate();
            // filterIsDone becomes true only when text passes TrimIsSet and the built search
            // expression is not null. Otherwise every node is made visible again.
            bool filterIsDone = false;
            TreeNodeViewModel? nodeToSelect = null;
            if (text.TrimIsSet())
            {
                var filter = new FSUltraSearch<TreeNodeViewModel>();
                // The search is built over the Name property. Build may return null, and that case
                // counts as no filter.
                filter.AddContainsCaseInsensitive(i=>i.Name);

                var exp = filter.Build(text)?.Compile();
                if (exp != null)
                {
                    var validNodes = new List<TreeNodeViewModel>();
                    // FilterNodes sets Visible across the whole tree and collects the matching
                    // nodes in pre-order.
                    FilterNodes(_treeViewmodel.Root, exp, ref validNodes);

                    var previousNode = _treeViewmodel.Selected;
                    // With a previous search and a current selection, the next match after the
                    // selection is chosen, wrapping to the first match. Matches at pre-order
                    // positions 2, 5 and 9 with the selection at 5 select 9. With the selection at
                    // 9 there is no later match, so 2 is used.
                    if (previusSearch is not null && previousNode is not null)
                    {
                        // The list starts with Root, so its indexes follow the same pre-order as
                        // validNodes. If the selection is not in the list, IndexOf gives -1 and
                        // the first match is chosen.
                        var allNodesOrderd = new List<TreeNodeViewModel> { _treeViewmodel.Root };
                        LoopOverNodes(_treeViewmodel.Root, ref allNodesOrderd, _ => true);
                        var indexPrevious = allNodesOrderd.IndexOf(previousNode);
                        foreach (var node in validNodes)
                        {
                            var index = allNodesOrderd.IndexOf(node);
                            if (index > indexPrevious) //if found a valid node after one previously selected
                            {
                                nodeToSelect = node;
                                break;
                            }
                        }
                    }

                    if (nodeToSelect == null)
                    {
                        nodeToSelect = validNodes.FirstOrDefault();
                    }

                    filterIsDone = true;
                }
            }

            if (filterIsDone == false) //no filter applied: make all nodes visible again
            {
                SetVisible(_treeViewmodel.Root, true);
            }

            // The tree is rebuilt instead of patched. The handlers that earlier CreateTreeNode calls
            // subscribed on the view models are removed first, so each rebuild holds only its own.
            foreach (var unsubscribe in _unsubscribeNodeHandlers)
                unsubscribe();
            _unsubscribeNodeHandlers.Clear();
            // The root's collection handler was among those just removed, so it is attached again
            // before the root children are rebuilt.
            AddCollectionChangedEvents(_treeViewmodel.Root, _treeView.Nodes);
            _treeView.Nodes.Clear();

            // Create the root nodes of the TreeView
            foreach (var node in _treeViewmodel.Root)
            {
                // Root children hidden by the filter get no TreeNode.
                if(node.Visible == false) continue;
                var treeNode = CreateTreeNode(node);
                _treeView.Nodes.Add(treeNode);
            }

            if (filterIsDone)
            {
                // After a filter the tree is collapsed, and the chosen match is then selected
                // through the model, which Load's Selected handler maps back to a TreeNode.
                _treeView.CollapseAll();
                if (nodeToSelect != null)
                    _treeViewmodel.Selected = nodeToSelect;
            }
            else if (_treeViewmodel.Root.Count == 1)
            {
                // With no filter and a single top-level node, only that node is expanded, through
                // its Expanded flag and the handler in CreateTreeNode.
                _treeView.CollapseAll();
                _treeViewmodel.Root.First().Expanded = true;
            }

            // These close the SuspendLayout and BeginUpdate calls made at the start, in reverse
            // order.
            _treeView.EndUpdate();
            _treeView.ResumeLayout();
        }

        /// <summary>
        /// A pre-order walk of the descendants of treeNodeViewModel, not the node itself, appending
        /// each one that searchfunc accepts. With _ =&gt; true it lists the whole subtree.
        /// </summary>
        private void LoopOverNodes(TreeNodeViewModel treeNodeViewModel, ref List<TreeNodeViewModel> nodes, Func<TreeNodeViewModel, bool> searchfunc)
        {
            foreach (var node in treeNodeViewModel)
            {
                if(searchfunc.Invoke(node)) nodes.Add(node);
                LoopOverNodes(node, ref nodes, searchfunc);
            }
        }

        /// <summary>
        /// Returns whether node stays visible. A matching node is shown with its whole subtree and
        /// is added along with its matching descendants. A non-matching node is visible only if
        /// some descendant matches, and every child is visited so each gets its Visible set. For A
        /// &gt; B &gt; C with only C matching, C's subtree is visible, B and A are visible as
        /// ancestors, and other non-matching branches under them are hidden.
        /// </summary>
        private bool FilterNodes(TreeNodeViewModel node, Func<TreeNodeViewModel, bool> searchfunc, ref List<TreeNodeViewModel> validNodes)
        {
            bool valid = searchfunc.Invoke(node);
            if (valid)
            {
                SetVisible(node, valid);
                validNodes.Add(node);
                LoopOverNodes(node, ref validNodes, searchfunc);
                return valid;
            }
            else
            {
                foreach (TreeNodeViewModel treeNodeViewModel in node)
                {
                    if (FilterNodes(treeNodeViewModel, searchfunc, ref validNodes)) valid = true;
                }
                node.Visible = valid;
                return valid;
            }
        }

        /// <summary>
        /// Uses the same visibility rules as the list overload, but picks one node instead of
        /// collecting matches. With skip null it picks the first match in pre-order; with skip set
        /// it picks the first match after skip, since reaching skip clears it. If skip is never
        /// reached no node is picked, and descendants of a matching node are never visited.
        /// </summary>
        private bool FilterNodes(TreeNodeViewModel node, Func<TreeNodeViewModel, bool> searchfunc, ref TreeNodeViewModel? selectTreeNodeViewModel, ref TreeNodeViewModel? skip)
        {
            bool valid = searchfunc.Invoke(node);
            if (valid)
            {
                SetVisible(node, valid);
                if (selectTreeNodeViewModel == null && skip == null) selectTreeNodeViewModel = node; //selecteer de eerste node
                if (node == skip) skip = null;
                return valid;
            }
            else
            {
                foreach (TreeNodeViewModel treeNodeViewModel in node)
                {
                    if (FilterNodes(treeNodeViewModel, searchfunc, ref selectTreeNodeViewModel, ref skip)) valid = true;
                }
                node.Visible = valid;
                return valid;
            }
        }

        /// <summary>
        /// Sets the same visibility on node and its whole subtree.
        /// </summary>
        private void SetVisible(TreeNodeViewModel node, bool visible)
        {
            node.Visible = visible;
            foreach (TreeNodeViewModel treeNodeViewModel in node)
                SetVisible(treeNodeViewModel, visible);
        }

        /// <summary>
        /// Leaf-first names from the node up to the node with no Parent. Null yields nothing.
        /// </summary>
        internal static IEnumerable<string> GetPath(TreeNodeViewModel? treeNodeViewModel)
        {
            if (treeNodeViewModel == null)
                yield break;
            yield return treeNodeViewModel.Name;
            if (treeNodeViewModel.Parent == null)
                yield break;
            foreach (var parent in GetPath(treeNodeViewModel.Parent))
            {
                yield return parent;
            }
        }

        /// <summary>
        /// Searches all descendants of the root for a node matching the leaf-first <paramref name="path"/>.
        /// The first path element must match the node itself; each following element must match the next ancestor.
        /// </summary>
        private TreeNodeViewModel? FindNodeByPath(string[] path)
        {
            // Only descendants of Root are searched, in pre-order, so Root is never returned and
            // the first matching node wins. The path[0] name check skips most nodes before the
            // ancestor walk; path is non-empty because SetSelectedWithPath returns on an empty
            // one.
            foreach (var root in EnumerateDescendants(_treeViewmodel.Root))
            {
                if (string.Equals(root.Name, path[0], StringComparison.Ordinal) &&
                    TreeViewAdapter.PathMatches(root, path))
                    return root;
            }

            return null;
        }

        internal static IEnumerable<TreeNodeViewModel> EnumerateDescendants(TreeNodeViewModel node)
        {
            foreach (var child in node)
            {
                yield return child;
                foreach (var descendant in EnumerateDescendants(child))
                    yield return descendant;
            }
        }

        /// <summary>
        /// Returns true when <paramref name="node"/> and its ancestors match <paramref name="path"/>, starting with the node itself.
        /// Empty/whitespace path segments are skipped.
        /// </summary>
        internal static bool PathMatches(TreeNodeViewModel node, IReadOnlyList<string> path)
        {
            // Walks from node up through Parent, one step per non-blank path entry, comparing
            // names ordinally and case-sensitively. A path longer than the ancestry fails once
            // current becomes null. A shorter path succeeds, so [B, A] matches B under A whatever
            // lies above A.
            TreeNodeViewModel? current = node;
            foreach (var expected in path)
            {
                if (FString.IsNullOrWhiteSpace(expected))
                    continue;

                if (current is null || !string.Equals(current.Name, expected, StringComparison.Ordinal))
                    return false;

                current = current.Parent;
            }

            return true;
        }
    }
}
