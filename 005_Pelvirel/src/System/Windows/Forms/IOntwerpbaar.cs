using System.Collections.Generic;
using Pelvirel.CtrlF12;

namespace System.Windows.Forms
{
    /// <summary>
    /// A control whose items the user can show, hide or make read-only with the screen designer
    /// (Ctrl+F12). The screen hands it its saved layout, switches it in and out of design mode and
    /// asks it for its layout to save.
    /// </summary>
    public interface IOntwerpbaar
    {
        void Init(CtrlF12ParentFunctions helperFunctions);
        void SetupLegacy(CtrlF12LegacyMigrationConcurrencyManager legacyConcManager);
        void LoadCustomConfig(Dictionary<string, XMLContainer> config);
        bool AllowedToEnterDesignMode();
        void EnterDesignMode();
        void LeaveDesignMode();
        bool HasChanges();
        bool HasConfigFile();
        string GetConfigName();
        void Disable();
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
