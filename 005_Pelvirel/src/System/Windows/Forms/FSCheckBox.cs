/*
 * Wraps CheckBox as a data-bound input. GetValue and SetValue exchange a bool with the stored
 * value, inverted when IsTableFieldInverted is set, and a change flag kept by OnCheckedChanged
 * tells callers whether the state changed since the last load or read. ReadOnly blocks both user
 * clicks and PerformClick, while SetGeautoriseerd and the Enabled property combine an
 * authorization flag with the base enabled state. BackColor and ForeColor record an FSLabel colour
 * category when set and are resolved through FSLabel when read. Other members give a nullable
 * tri-state view of CheckState, an IButtonControl implementation that does nothing, help-button
 * support, and a right-click ini settings hook.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelvirel.Controls;

namespace System.Windows.Forms
{
    [DesignerCategory("code")]
    public class FSCheckBox : CheckBox, IUserInputControl, IButtonControl, IHelp, IIniFunctions, IHeeftAutorisatie
    {
        
        #region Declarations
        /// <summary>
        /// Checked state seen at the last CheckedChanged; OnCheckedChanged compares against it to
        /// set m_hasChanged. It starts false, like a new CheckBox.
        /// </summary>
        bool m_originalValue;
        /// <summary>
        /// While true, the stored value is the negation of Checked in both GetValue and SetValue.
        /// </summary>
        bool m_tableFieldInverted;
        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
        [System.ComponentModel.Browsable(false), System.ComponentModel.ReadOnly(true), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }
        /// <summary>
        /// Colour categories recorded by the BackColor and ForeColor setters and passed to
        /// FSLabel.GetThemeColor by their getters.
        /// </summary>
        FSLabel.PelvirelKleuren BackColorKleur;
        FSLabel.PelvirelKleuren ForeColorKleur;
        #endregion

        #region IUserInputControl Helper Variables

        /// <summary>
        /// Change flag behind ValueChanged and GetValueChanged; OnCheckedChanged sets it, and
        /// GetValue and SetValue clear it.
        /// </summary>
        bool m_hasChanged = false;
        /// <summary>
        /// Starts true so the control can be enabled until SetGeautoriseerd(false) is called; the
        /// Enabled property ANDs it in.
        /// </summary>
        bool Geautoriseerd = true;
        #endregion

        /// <summary>
        /// Backing value for ReadOnly; while true, OnClick and PerformClick do not reach the base
        /// click handling.
        /// </summary>
        private bool readOnly = false;

        #region Constructor
        public FSCheckBox()
        {

        }
        #endregion

        #region IUserInputControl Implementation

        /// <summary>
        /// Reading the value also clears the change flag, so a second read without any new change
        /// reports no change. Example: Checked true with IsTableFieldInverted true returns false.
        /// </summary>
        public object GetValue()
        {
            m_hasChanged = false;
            return m_tableFieldInverted ? !Checked : Checked;
        }

        /// <summary>
        /// A null value leaves both Checked and the change flag untouched; any other value is
        /// unboxed as bool, which throws InvalidCastException if it is not a bool.
        /// </summary>
        public void SetValue(object val)
        {
            if (val != null)
            {
                // Setting Checked may run OnCheckedChanged, which sets the flag; the next line
                // clears it afterwards so a loaded value never counts as a change. Example:
                // inverted with val true sets Checked to false.
                Checked = IsTableFieldInverted ? !(bool)val : (bool)val;
                m_hasChanged = false;
            }
        }

        /// <summary>
        /// Gets or sets the Flag which indicates a changed value.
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
        #endregion

        #region ############# IHelp #############
        [Localizable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Category("Pelvirel - F1")]
        public string HelpTekst { get; set; }

        public void ShowHelpButton(bool visible)
        {
            ShowHelpButtonService.ShowHideHelpButton(this, visible);
        }

        [DefaultValue(null)]
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
        public object HelpButtonCtrl { get; set; }
        #endregion ############# IHelp #############

        #region ############# IIniFunctions #############
        [DefaultValue(null)]
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
        public Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }
        #endregion ############# IIniFunctions #############

        #region IButtonControl Members

        /// <summary>
        /// Always reports None and discards any value assigned, so code reading it through
        /// IButtonControl always gets None.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DialogResult DialogResult
        {
            get
            {
                return DialogResult.None;
            }
            set
            {
            }
        }

        /// <summary>
        /// Does nothing; the default-button notification has no effect on this control.
        /// </summary>
        public void NotifyDefault(bool value)
        {
        }

        /// <summary>
        /// Calls base.OnClick directly and so skips this class's OnClick override, which is why it
        /// repeats the ReadOnly check itself; with AutoCheck on, the base click toggles Checked and
        /// therefore can set the change flag.
        /// </summary>
        public void PerformClick()
        {
            if (!ReadOnly)
                base.OnClick(new EventArgs());
        }

        #endregion

        /// <summary>
        /// Read only by GetValue and SetValue; changing it does not change Checked, so set it
        /// before the first SetValue.
        /// </summary>
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsTableFieldInverted
        {
            get { return m_tableFieldInverted; }
            set { m_tableFieldInverted = value; }
        }

        /// <summary>
        /// These re-declared properties only forward to CheckBox. Localizable(false) makes the
        /// designer write the value into code instead of into localized resources, and Visible
        /// serialization keeps it written; a property declared with new is bypassed through a
        /// base-class reference, which gives the same result here.
        /// </summary>
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Appearance Appearance
        {
            get
            {
                return base.Appearance;
            }
            set
            {
                base.Appearance = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ContentAlignment CheckAlign
        {
            get
            {
                return base.CheckAlign;
            }
            set
            {
                base.CheckAlign = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        #region IHeeftAutorisatie Members
        /// <summary>
        /// Records the flag, and when revoking it disables a control that is currently enabled.
        /// Granting it does not re-enable anything: after SetGeautoriseerd(false) then
        /// SetGeautoriseerd(true), the control stays disabled until Enabled is set to true again.
        /// </summary>
        public void SetGeautoriseerd(bool geautoriseerd)
        {
            Geautoriseerd = geautoriseerd;
            if (base.Enabled)
                base.Enabled = geautoriseerd;
        }

        public bool IsGeautoriseerd()
        {
            return Geautoriseerd;
        }
        #endregion

        /// <summary>
        /// Reports true only when both the authorization flag and the base state are true, and a
        /// set of true while not authorized leaves the control disabled. Because it is declared
        /// with new, a set through a Control reference reaches base.Enabled without this check.
        /// </summary>
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return Geautoriseerd && base.Enabled;
            }
            set
            {
                base.Enabled = value && Geautoriseerd;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new FlatStyle FlatStyle
        {
            get
            {
                return base.FlatStyle;
            }
            set
            {
                base.FlatStyle = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ContentAlignment ImageAlign
        {
            get
            {
                return base.ImageAlign;
            }
            set
            {
                base.ImageAlign = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override ContentAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }
            set
            {
                base.TextAlign = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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
        /// Writable so callers can clear or force the flag; hidden from designer serialization, so
        /// no design-time value is stored.
        /// </summary>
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
        /// Re-declared only to keep the value written by the designer; setting it runs
        /// OnCheckedChanged when the state actually changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Checked
        {
            get
            {
                return base.Checked;
            }
            set
            {
                base.Checked = value;
            }
        }
        /// <summary>
        /// Sets the change flag whenever the new state differs from the last one seen, then records
        /// the new state. Example: with m_originalValue false, checking the box sets the flag to
        /// true and m_originalValue to true.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            m_hasChanged = !(m_originalValue == base.Checked);
            m_originalValue = base.Checked;
            // Raised after the flag is updated, so CheckedChanged subscribers already see the new
            // ValueChanged.
            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// Only suppresses clicks: unlike Enabled it leaves the control looking active, and
        /// Checked, SetValue and SetNullableBoolCheckedValue can still change the state.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }
        /// <summary>
        /// Skipping base.OnClick is what prevents the toggle, because the base CheckBox changes
        /// Checked in its click handling when AutoCheck is on; Click subscribers are not raised
        /// either.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (!ReadOnly)
                base.OnClick(e);
        }


        /// <summary>
        /// The getter returns whatever FSLabel.GetThemeColor derives from the recorded category and
        /// the stored base colour, so it can differ from the value last assigned. The category is
        /// recorded before the base set, so anything reacting to the base colour change already
        /// reads the new category.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color BackColor
        {
            get { return FSLabel.GetThemeColor(BackColorKleur, base.BackColor); }
            set
            {
                BackColorKleur = FSLabel.GetPelvirelKleurType(value);
                base.BackColor = value;
            }
        }

        /// <summary>
        /// Works the same way as BackColor, with ForeColorKleur as the recorded category.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color ForeColor
        {
            get { return FSLabel.GetThemeColor(ForeColorKleur, base.ForeColor); }
            set
            {
                ForeColorKleur = FSLabel.GetPelvirelKleurType(value);
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// True when either recorded category is something other than
        /// FSLabel.PelvirelKleuren.IetsHeelAnders.
        /// </summary>
        internal bool HeeftFSKleuren()
        {
            return BackColorKleur != FSLabel.PelvirelKleuren.IetsHeelAnders || ForeColorKleur != FSLabel.PelvirelKleuren.IetsHeelAnders;
        }

        /// <summary>
        /// Works as in FSButton: stores the delegate and adds a MouseUp subscription on each call,
        /// so call it once per control.
        /// </summary>
        public void SetIniSettingMouseUp(Func<IIniSettingsCtrl> func)
        {
            GetIniSettingsCtrl = func;
            this.MouseUp += FSButton_MouseUp;
        }

        /// <summary>
        /// Detaches the right-click handler on explicit disposal; removing a handler that was never
        /// attached has no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.MouseUp -= FSButton_MouseUp;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the ini settings window through GlobalSettings for a right-button release only,
        /// and only while GetIniSettingsCtrl is set.
        /// </summary>
        private void FSButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && GetIniSettingsCtrl != null)
            {
                GlobalSettings.ShowIniSettingsWindow.Invoke(this);
            }
        }

        /// <summary>
        /// Indeterminate maps to null, otherwise the result is Checked; unlike GetValue, it neither
        /// applies IsTableFieldInverted nor clears the change flag.
        /// </summary>
        public bool? GetNullableBoolCheckedValue()
        {
            return base.CheckState == CheckState.Indeterminate ? null : (bool?)Checked;
        }
        /// <summary>
        /// Saves and restores the change flag around the CheckState update, so setting the state
        /// from code never marks the control as changed, while OnCheckedChanged can still update
        /// m_originalValue. Example: null sets Indeterminate, which the base reports as Checked
        /// true, and false sets Unchecked; no inversion is applied.
        /// </summary>
        public void SetNullableBoolCheckedValue(bool? val)
        {
            var store = GetValueChanged;
            if (val == null)
                base.CheckState = CheckState.Indeterminate;
            else
                base.CheckState = val.Value ? CheckState.Checked : CheckState.Unchecked;
            GetValueChanged = store;
        }
    }
}
