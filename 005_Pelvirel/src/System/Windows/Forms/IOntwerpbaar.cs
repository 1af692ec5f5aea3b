using System.Collections.Generic;

namespace System.Windows.Forms
{
    /// <summary>
    /// A control whose items the user can show, hide or make read-only with the screen designer
    /// (Ctrl+F12). The designer of an enclosing control treats it as one item and leaves its items
    /// to it; the controls themselves have the calls that load, design and save their layout.
    /// </summary>
    public interface IOntwerpbaar
    {
    }

    /// <summary>
    /// A screen with designable controls; OntwerpModusOpslaan saves the design made on it.
    /// </summary>
    public interface IOntwerpbaarWindow
    {
        void OntwerpModusOpslaan();
    }

    /// <summary>
    /// The menu strip F12Menu designs.
    /// </summary>
    public interface IF12Menu
    {
        bool DesignMode { get; }
        ToolStripItemCollection Items { get; }
        List<ToolStripItem> DisplayedItems { get; }
        ToolStripRenderer Renderer { get; set; }
        void ResetRenderer();
        void SuspendLayout();
        void ResumeLayout();
    }

    /// <summary>
    /// The tree view F12TreeView designs.
    /// </summary>
    public interface IF12TreeView
    {
        TreeNodeCollection Nodes { get; }
        TreeNode SelectedNode { get; set; }
        ContextMenuStrip ContextMenuStrip { get; set; }
        Font Font { get; set; }
        Form FindForm();
    }

    /// <summary>
    /// A control that can be switched off for users without the right (autorisatie).
    /// </summary>
    public interface IHeeftAutorisatie
    {
        void SetGeautoriseerd(bool geautoriseerd);
        bool IsGeautoriseerd();
    }
}

namespace System.Windows.Forms
{
    /// <summary>
    /// Decides from a value (a tag) whether a control is visible.
    /// </summary>
    public interface ITagController
    {
        bool IsVisibleFor(object val);
    }
}

namespace System.Windows.Forms
{
    /// <summary>
    /// A tree node tag that carries the node's name for the designer and the searches.
    /// </summary>
    public interface IComplexTreeNodeTag
    {
        string Tag { get; }
    }
}
