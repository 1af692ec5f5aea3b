/*
 * Radio button that tracks whether the user changed it, exposes Checked as its value, and carries
 * help text and an INI-settings hook. A click sets the change flag, and GetValue and SetValue
 * clear it. Setting ValueChanged or GetValueChanged to true also marks a parent FSGroupBox as
 * changed and copies this button's Tag onto it. A parent FSPanel reads the flag through
 * GetValueChanged and clears it through the same property.
 */
namespace System.Windows.Forms;

public class FSRadioButton : RadioButton, IUserInputControl, IHelp, IIniFunctions
{
    #region UniekID

    [Category("Pelvirel - F1")]
    [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
    [Browsable(false)]
    [ReadOnly(true)]
    [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Guid UniekID { get; set; }

    #endregion UniekID

    #region Help

    [Localizable(true)]
    [DefaultValue(null)]
    [Category("Pelvirel - F1")]
    public string? HelpTekst { get; set; }

    public void ShowHelpButton(bool visible)
    {
        ShowHelpButtonService.ShowHideHelpButton(this, visible);
    }

    [DefaultValue(null)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public object? HelpButtonCtrl { get; set; }

    [DefaultValue(null)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public Func<IIniSettingsCtrl?>? GetIniSettingsCtrl { get; set; }

    /// <summary>
    /// Stores the factory and subscribes FSButton_MouseUp. Dispose removes that subscription when
    /// disposing.
    /// </summary>
    public void SetIniSettingMouseUp(Func<IIniSettingsCtrl?> func)
    {
        GetIniSettingsCtrl = func;
        MouseUp += FSButton_MouseUp;
    }

    // Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Release the Windows Forms object
            MouseUp -= FSButton_MouseUp;
        }

        // Call Dispose on your base class.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Opens the settings window only for the right button and only when a factory has been stored.
    /// The cast passes this button as IIniFunctions.
    /// </summary>
    private void FSButton_MouseUp(object? sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
            if (GetIniSettingsCtrl != null)
                Pelvirel.Controls.GlobalSettings.ShowIniSettingsWindow((IIniFunctions)this);
    }

    #endregion Help

    #region Checked

    /// <summary>
    /// Redeclared only so the designer serializes it; reads and writes go straight to base.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool Checked
    {
        get => base.Checked;
        set => base.Checked = value;
    }

    #endregion Checked

    #region From Seperator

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
    public new Appearance Appearance
    {
        get => base.Appearance;
        set => base.Appearance = value;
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
    public new ContentAlignment CheckAlign
    {
        get => base.CheckAlign;
        set => base.CheckAlign = value;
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
    public new FlatStyle FlatStyle
    {
        get => base.FlatStyle;
        set => base.FlatStyle = value;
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
    public new Image? Image
    {
        get => base.Image;
        set => base.Image = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new ContentAlignment ImageAlign
    {
        get => base.ImageAlign;
        set => base.ImageAlign = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new int ImageIndex
    {
        get => base.ImageIndex;
        set => base.ImageIndex = value;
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
    public override ContentAlignment TextAlign
    {
        get => base.TextAlign;
        set => base.TextAlign = value;
    }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool Visible
    {
        get => base.Visible;
        set => base.Visible = value;
    }

    #endregion From Seperator

    #region IUserControl

    private bool m_hasChanged = false;

    /// <summary>
    /// Returns Checked boxed as a bool and clears the change flag, so reading the value counts as
    /// acknowledging the change.
    /// </summary>
    public object GetValue()
    {
        m_hasChanged = false;
        return Checked;
    }

    /// <summary>
    /// val must be a boxed bool: any other type throws InvalidCastException, and null throws
    /// NullReferenceException on unboxing. The flag is cleared after Checked is set, so a value set
    /// from code is not reported as a change.
    /// </summary>
    public void SetValue(object val)
    {
        Checked = (bool)val;
        m_hasChanged = false;
    }

    /// <summary>
    /// Only a true value reaches the parent, and only when the parent is an FSGroupBox. That box is
    /// marked changed and takes this button's Tag, so a button tagged 2 leaves the box's Tag at 2.
    /// Setting false touches only this button.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ValueChanged
    {
        get => m_hasChanged;
        set
        {
            m_hasChanged = value;
            if (m_hasChanged)
                if (Parent is FSGroupBox)
                {
                    ((FSGroupBox)Parent).ValueChanged = true;
                    ((FSGroupBox)Parent).Tag = Tag;
                }
        }
    }

    /// <summary>
    /// Writes the field rather than ValueChanged, so a click does not reach a parent FSGroupBox.
    /// The flag is set before base.OnClick, so Click handlers already see it.
    /// </summary>
    protected override void OnClick(EventArgs e)
    {
        m_hasChanged = true;
        base.OnClick(e);
    }

    /// <summary>
    /// Shares its state with ValueChanged under the interface name. FSPanel.GetValue sets it to
    /// false on each direct input child.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool GetValueChanged
    {
        get => ValueChanged;
        set => ValueChanged = value;
    }

    #endregion IUserControl
}
