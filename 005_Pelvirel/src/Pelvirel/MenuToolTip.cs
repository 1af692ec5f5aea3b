/*
 * Designer extender that adds a ToolTip property to ToolStripMenuItem objects and keeps each text
 * in a dictionary keyed by component. When the pointer enters a menu item, that item's text is
 * copied into the label assigned to ToolTipLabel. Nothing is shown until ToolTipLabel is set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pelvirel;

[ProvideProperty("ToolTip", typeof(ToolStripMenuItem))]
public class MenuToolTip : Component, IExtenderProvider
{
    private Dictionary<Component, string> toolTipTexts;
    private Label m_label;

    private Container components = null;

    public MenuToolTip(IContainer container)
    {
        ///
        /// Required for Windows.Forms Class Composition Designer support
        ///
        container.Add(this);
        InitializeComponent();

        toolTipTexts = new Dictionary<Component, string>();
    }
    public MenuToolTip()
    {
        ///
        /// Required for Windows.Forms Class Composition Designer support
        ///
        InitializeComponent();

        toolTipTexts = new Dictionary<Component, string>();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region IExtenderProvider Members

    bool IExtenderProvider.CanExtend(object target) => target is ToolStripMenuItem;

    [DefaultValue("")]
    [Localizable(true)]
    public string GetToolTip(ToolStripMenuItem control) => toolTipTexts.TryGetValue(control, out var text) ? text ?? string.Empty : string.Empty;


    [Localizable(true)]
    public void SetToolTip(Component control, string value)
    {
        // Only the first call for a component adds the MouseEnter handler, and later calls just
        // overwrite the text, so the handler is never attached twice. Components that are not menu
        // items are stored but get no handler.
        if (!toolTipTexts.ContainsKey(control))
        {
            toolTipTexts.Add(control, value);
            if (control is ToolStripMenuItem menu)
                menu.MouseEnter += OnMenuItemEnter;
        }
        else
            toolTipTexts[control] = value;
    }
    #endregion

    private void OnMenuItemEnter(object sender, EventArgs e)
    {
        if (m_label != null && sender is Component menu)
        {
            // An item with no stored text clears the label by assigning null.
            m_label.Text = toolTipTexts.TryGetValue(menu, out var value) ? value : null;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Label ToolTipLabel
    {
        get { return m_label; }
        set { m_label = value; }
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
    }
    #endregion
}
