/*
 * A NumericUpDown that records whether the user changed its value and converts between a boxed
 * number and its decimal Value. SetValue picks a number type from the runtime type of what it is
 * given, and GetValue uses that type to box the result. Change tracking is a flag: OnValueChanged
 * and OnKeyPress set it, while GetValue and SetValue clear it.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace System.Windows.Forms;

public class FSNumericUpDown : NumericUpDown, IUserInputControl, IHelp, IIniFunctions
{

    [Category("Pelvirel - F1")]
    [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
    [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
    [Browsable(false)]
    [ReadOnly(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Guid UniekID { get; set; }
    private bool m_hasChanged = false;
    /// <summary>
    /// Set by SetValue from the incoming value's type and read by GetValue. It starts as Integer.
    /// </summary>
    private NumberType type = NumberType.Integer;

    public FSNumericUpDown()
    {
    }

    /// <summary>
    /// Clears the changed flag. Integer returns an int, truncating so that 2.7 becomes 2. Real and
    /// Long both return a double, so a long given to SetValue comes back as a double.
    /// </summary>
    public object GetValue()
    {
        m_hasChanged = false;
        if (type == NumberType.Integer) return (int)Value;
        return (double)Value;
    }

    /// <summary>
    /// Value is assigned before type, so a failed assignment leaves type unchanged. A boxed type
    /// not listed here changes neither Value nor type.
    /// </summary>
    public void SetValue(object val)
    {
        try
        {
            if (val is int)
            {
                Value = (int)val;
                type = NumberType.Integer;
            }
            else if (val is double)
            {
                Value = (decimal)(double)val;
                type = NumberType.Real;
            }
            else if (val is short)
            {
                Value = (short)val;
                type = NumberType.Integer;
            }
            else if (val is long)
            {
                Value = (long)val;
                type = NumberType.Long;
            }
        }
        catch
        {
            // Reached when the number lies outside Minimum and Maximum, for which NumericUpDown's
            // Value setter throws ArgumentOutOfRangeException.
            Value = Minimum;
        }
        // Cleared last because the assignment above fired OnValueChanged, which sets the flag.
        m_hasChanged = false;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ValueChanged
    {
        get
        {
            return m_hasChanged;
        }
        set
        {
            m_hasChanged = value;
        }
    }

    /// <summary>
    /// Alias of ValueChanged that reads and writes the same flag.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool GetValueChanged
    {
        get
        {
            return ValueChanged;
        }
        set
        {
            ValueChanged = value;
        }
    }

    /// <summary>
    /// Raised from OnValueChanged with a null sender.
    /// </summary>
    public event EventHandler ValueChanging;

    #region Help button
    [Localizable(true)]
    [DefaultValue(null)]
    [Category("Pelvirel - F1")]
    public string HelpTekst { get; set; }

    public void ShowHelpButton(bool visible)
    {
        ShowHelpButtonService.ShowHideHelpButton(this, visible);
    }

    [DefaultValue(null)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public object HelpButtonCtrl { get; set; }

    [DefaultValue(null)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }
    #endregion

    /// <summary>
    /// These members are redeclared only to attach designer serialization and Localizable(false).
    /// Each one forwards to the base member.
    /// </summary>
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string AccessibleDescription { get => base.AccessibleDescription; set => base.AccessibleDescription = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string AccessibleName { get => base.AccessibleName; set => base.AccessibleName = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override AnchorStyles Anchor { get => base.Anchor; set => base.Anchor = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override DockStyle Dock { get => base.Dock; set => base.Dock = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool Enabled { get => base.Enabled; set => base.Enabled = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new ImeMode ImeMode { get => base.ImeMode; set => base.ImeMode = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override RightToLeft RightToLeft { get => base.RightToLeft; set => base.RightToLeft = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new int TabIndex { get => base.TabIndex; set => base.TabIndex = value; }
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool Visible { get => base.Visible; set => base.Visible = value; }

    /// <summary>
    /// Flags the change and notifies ValueChanging. This applies to changes made in code as well,
    /// including those from SetValue.
    /// </summary>
    protected override void OnValueChanged(EventArgs e)
    {
        m_hasChanged = true;
        if (ValueChanging != null) ValueChanging(null, e);
    }

    /// <summary>
    /// Any character key marks the control changed, even if the value does not end up different.
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        m_hasChanged = true;
        base.OnKeyPress(e);
    }


    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ((ISupportInitialize)(this)).BeginInit();
        ((ISupportInitialize)(this)).EndInit();
    }
}
