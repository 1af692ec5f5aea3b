/*
 * Panel that can draw a 3D border, treats its radio-button children as one value keyed by each
 * button's Tag, and tracks whether child input controls report a change. GetValue and SetValue
 * read and write that value through SelectedRadioButtonTag and clear the change flags.
 * ValueChanged looks only at direct children, while HasChildrenWithValueChanged searches the whole
 * tree. Help text, an INI-settings window on right-click and tag-driven visibility are wired in
 * through properties and hooks that callers set.
 */
namespace System.Windows.Forms;

public class FSPanel : Panel, IIniFunctions, IHelp
{
    #region paint border

    private bool hasBorder;
    private Border3DStyle m_borderStyle = Border3DStyle.Flat;

    public FSPanel()
    {
    }

    /// <summary>
    /// The base painting runs first and the border is drawn after it.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (hasBorder)
        {
            // The border covers the full client area, so it has to be redrawn whenever that area
            // changes; OnResize invalidates for this reason.
            var rect = ClientRectangle;
            ControlPaint.DrawBorder3D(e.Graphics, rect, m_borderStyle);
        }
    }

    /// <summary>
    /// Only FSRadioButton children count here, while SelectedRadioButtonTag accepts any
    /// RadioButton. Only direct children are searched, and the first checked one in Controls order
    /// wins.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public RadioButton? SelectedRadioButton
    {
        get
        {
            foreach (Control ctrl in Controls)
                if (ctrl is FSRadioButton rb)
                    if (rb.Checked)
                        return rb;
            return null;
        }
    }

    /// <summary>
    /// The getter returns the Tag of the first checked direct RadioButton child, or "" when none is
    /// checked. A checked button whose Tag is null gives null rather than "".
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object SelectedRadioButtonTag
    {
        get
        {
            foreach (Control ctrl in Controls)
                if (ctrl is RadioButton rb)
                    if (rb.Checked)
                        return rb.Tag;
            return ""; //no selection
        }

        set
        {
            // Every RadioButton is unchecked before it is compared, so no earlier selection
            // survives when no Tag matches. A null value leaves every button unchecked.
            foreach (Control ctrl in Controls)
                if (ctrl is RadioButton rb)
                {
                    rb.Checked = false;
                    // Three comparisons let an int Tag match a string value and the other way
                    // round, e.g. Tag 3 matches "3". A null Tag or a null value matches nothing.
                    if (rb.Tag != null && value != null
                        && (rb.Tag.Equals(value)
                        || rb.Tag.Equals(value.ToString())
                        || Equals(rb.Tag.ToString(), value.ToString())))
                        rb.Checked = true;
                }
        }
    }

    #endregion paint border

    #region Borderstyle

    /// <summary>
    /// The setter invalidates so the new style is painted at once. HasBorder does the same.
    /// </summary>
    [DefaultValue(Border3DStyle.Flat)]
    public Border3DStyle BorderStyle
    {
        get => m_borderStyle;
        set
        {
            m_borderStyle = value;
            Invalidate();
        }
    }

    [DefaultValue(false)]
    public bool HasBorder
    {
        get => hasBorder;
        set
        {
            hasBorder = value;
            Invalidate();
        }
    }

    #endregion Borderstyle

    #region From fsseperator

    /// <summary>
    /// Each property in this region only passes through to base. Redeclaring it lets the attributes
    /// mark it as designer-serialized and not localizable.
    /// </summary>
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new string? AccessibleDescription
    {
        get => base.AccessibleDescription;
        set => base.AccessibleDescription = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new string? AccessibleName
    {
        get => base.AccessibleName;
        set => base.AccessibleName = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override AnchorStyles Anchor
    {
        get => base.Anchor;
        set => base.Anchor = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override bool AutoScroll
    {
        get => base.AutoScroll;
        set => base.AutoScroll = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new Size AutoScrollMargin
    {
        get => base.AutoScrollMargin;
        set => base.AutoScrollMargin = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new Size AutoScrollMinSize
    {
        get => base.AutoScrollMinSize;
        set => base.AutoScrollMinSize = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override Image? BackgroundImage
    {
        get => base.BackgroundImage;
        set => base.BackgroundImage = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override DockStyle Dock
    {
        get => base.Dock;
        set => base.Dock = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool Enabled
    {
        get => base.Enabled;
        set => base.Enabled = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override Font Font
    {
        get => base.Font;
        set => base.Font = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new ImeMode ImeMode
    {
        get => base.ImeMode;
        set => base.ImeMode = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new Point Location
    {
        get => base.Location;
        set => base.Location = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override RightToLeft RightToLeft
    {
        get => base.RightToLeft;
        set => base.RightToLeft = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new Size Size
    {
        get => base.Size;
        set => base.Size = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new int TabIndex
    {
        get => base.TabIndex;
        set => base.TabIndex = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool Visible
    {
        get => base.Visible;
        set => base.Visible = value;
    }

    /// <summary>
    /// The getter reports the children's state through ValueChanged, while the setter only writes
    /// m_hasChanged.
    /// </summary>
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(false)]
    public bool GetValueChanged
    {
        get => ValueChanged;
        set => ValueChanged = value;
    }

    [Browsable(false)]
    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(false)]
    public bool AddedByHelpControls { get; set; }

    #endregion From fsseperator

    #region ValueChanged

    /// <summary>
    /// Resizing invalidates so the border, drawn on ClientRectangle, is repainted along the new
    /// edges.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        Invalidate();
    }

    /// <summary>
    /// The getter is true once any direct child that is an IUserInputControl reports
    /// GetValueChanged. Nested controls are not searched, unlike in HasChildrenWithValueChanged.
    /// The setter stores m_hasChanged, which the getter does not consult.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ValueChanged
    {
        get
        {
            foreach (Control ctrl in Controls)
                if (ctrl is IUserInputControl && ((IUserInputControl)ctrl).GetValueChanged)
                    return true;

            return false;
        }
        set => m_hasChanged = value;
    }

    private bool m_hasChanged = false;

    /// <summary>
    /// Change flags on direct input children are cleared first, then the selected tag is read. A
    /// string tag that parses as an int comes back as an int: tag "3" gives 3, tag "A" stays "A",
    /// and with no selection "" fails to parse and is returned as "". Tags that are not strings
    /// come back unchanged.
    /// </summary>
    public object GetValue()
    {
        m_hasChanged = false;

        foreach (Control ctrl in Controls)
            if (ctrl is IUserInputControl)
                ((IUserInputControl)ctrl).GetValueChanged = false;
        var val = SelectedRadioButtonTag;
        if (val != null && val is string)
            try
            {
                //get int values (for casting)
                val = int.Parse((string)val);
            }
            catch
            {
            }

        return val;
    }

    /// <summary>
    /// Matching follows the SelectedRadioButtonTag setter, so an int 3 selects a button tagged "3".
    /// The panel's own flag is cleared after the selection is made.
    /// </summary>
    public void SetValue(object val)
    {
        SelectedRadioButtonTag = val;
        m_hasChanged = false;
    }

    #endregion ValueChanged

    #region Help

    [DefaultValue(null)]
    [Browsable(false)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public object? HelpButtonCtrl { get; set; }

    [DefaultValue(null)]
    [Browsable(false)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Func<IIniSettingsCtrl?>? GetIniSettingsCtrl { get; set; }

    [Localizable(true)]
    [DefaultValue(null)]
    [Category("Pelvirel - F1")]
    public string? HelpTekst { get; set; }

    public void ShowHelpButton(bool visible)
    {
        ShowHelpButtonService.ShowHideHelpButton(this, visible);
    }

    #endregion Help

    #region INI

    /// <summary>
    /// Stores the factory, then hooks MouseUp. From then on the handler opens the settings window
    /// on a right-button release.
    /// </summary>
    public void SetIniSettingMouseUp(Func<IIniSettingsCtrl?> func)
    {
        GetIniSettingsCtrl = func;
        MouseUp += FSToolStripMenuItem_MouseUp;
    }

    // Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
        // Unhooking while disposing releases the handler added by SetIniSettingMouseUp. Removing a
        // handler that was never added has no effect.
        if (disposing)
        {
            // Release the Windows Forms object
            MouseUp -= FSToolStripMenuItem_MouseUp;
        }

        // Call Dispose on your base class.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Acts only on the right button and only once a factory has been stored. The cast passes this
    /// panel as IIniFunctions.
    /// </summary>
    private void FSToolStripMenuItem_MouseUp(object? sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
            if (GetIniSettingsCtrl != null)
                Pelvirel.Controls.GlobalSettings.ShowIniSettingsWindow((IIniFunctions)this);
    }

    #endregion INI

    public bool HasChildrenWithValueChanged()
    {
        return HasValueChanged(this);
    }

    /// <summary>
    /// Depth-first: a control's own flag is checked before its children, and the search stops at
    /// the first changed control. An input control two containers down is found here, though
    /// ValueChanged would miss it.
    /// </summary>
    private bool HasValueChanged(Control control)
    {
        if (control is IUserInputControl)
            if ((control as IUserInputControl).GetValueChanged)
                return true;
        foreach (Control subcontrol in control.Controls)
            if (HasValueChanged(subcontrol))
                return true;
        return false;
    }

    #region TagController (voor visibility)

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(null)]
    public ITagController? TagController { get; set; }

    /// <summary>
    /// Without a TagController, Visible is left as it is. Otherwise the controller decides from
    /// val.
    /// </summary>
    public void SetVisibilityByTagController(object? val)
    {
        if (TagController != null)
            Visible = TagController.IsVisibleFor(val);
    }

    #endregion TagController (voor visibility)
}
