using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Pelvirel_Control_Library.ViewModels.FSCommonControls.TreeViewMVVM
{
    /// <summary>
    /// A node of a tree view model: its look (Name, images, colours), whether it is visible and
    /// expanded, and its child nodes, whose changes it reports as CollectionChanged. A node added
    /// to another gets that node as Parent. The adapter that shows the node sets EnsureVisible,
    /// BeginUpdate and EndUpdate.
    /// </summary>
    public partial class TreeNodeViewModel : ObservableObject, IEnumerable<TreeNodeViewModel>, INotifyCollectionChanged
    {
        private readonly ObservableCollection<TreeNodeViewModel> children = new ObservableCollection<TreeNodeViewModel>();

        public TreeNodeViewModel()
        {
            children.CollectionChanged += (sender, e) => CollectionChanged?.Invoke(this, e);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        [ObservableProperty]
        private string name;

        [ObservableProperty]
        private int imageIndex = -1;

        [ObservableProperty]
        private int selectedImageIndex = -1;

        [ObservableProperty]
        private Color backColor = Color.Empty;

        [ObservableProperty]
        private Color foreColor = Color.Empty;

        [ObservableProperty]
        private bool visible = true;

        [ObservableProperty]
        private bool expanded;

        /// <summary>
        /// The node this one was added to; null for a root.
        /// </summary>
        public TreeNodeViewModel Parent { get; private set; }

        public Action EnsureVisible { get; set; } = () => { };
        public Action BeginUpdate { get; set; } = () => { };
        public Action EndUpdate { get; set; } = () => { };

        public int Count => children.Count;

        public void Add(TreeNodeViewModel child)
        {
            child.Parent = this;
            children.Add(child);
        }

        public bool Remove(TreeNodeViewModel child)
        {
            if (!children.Remove(child))
                return false;
            child.Parent = null;
            return true;
        }

        public void Clear()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
        }

        public IEnumerator<TreeNodeViewModel> GetEnumerator() => children.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A tree view model: the root node (not shown itself; its children are the tree's top nodes)
    /// and the selected node, whose change it reports.
    /// </summary>
    public partial class TreeViewModel : ObservableObject
    {
        public TreeViewModel() : this(new TreeNodeViewModel())
        {
        }

        public TreeViewModel(TreeNodeViewModel root)
        {
            Root = root;
        }

        public TreeNodeViewModel Root { get; }

        [ObservableProperty]
        private TreeNodeViewModel selected;
    }
}
