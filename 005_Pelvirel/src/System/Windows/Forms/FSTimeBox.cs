/*
 * Provides a text box for editing a time of day, plus a small event-args class that carries
 * clipboard text. The box holds a DateTime whose date part is always DateTime.MinValue and
 * displays it through Format. Typed text is parsed only when the control is validated. Every
 * accepted value, whether typed or set in code, goes through SetNewValue, which strips the date,
 * raises the changed flag and rewrites the text. GetValue and SetValue clear that flag, so
 * GetValueChanged reports edits made since the last load or read.
 */
using System.ComponentModel;
using Pelvirel;

namespace System.Windows.Forms
{
    /// <summary>
    /// Event data that holds the clipboard text; the text may be null, and a handler can replace it
    /// through the public setter.
    /// </summary>
    public class ClipboardEventArgs : EventArgs
    {
        public string? ClipboardText { get; set; }

        public ClipboardEventArgs(string? clipboardText)
        {
            ClipboardText = clipboardText;
        }
    }
}

namespace System.Windows.Forms
{
    public class FSTimeBox : TextBox, IUserInputControl, IHelp, IIniFunctions
    {

        /// <summary>
        /// Hidden from the property grid but still written by the designer, and the Obsolete
        /// attribute raises a compiler warning at every reference; it starts as Guid.Empty.
        /// </summary>
        [Category("Pelvirel - F1"),
        Description("Uniek ID gebruikt voor de F1 help texten." +
        "\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"),
        Obsolete("Wordt verwijderd na hergeneratie van de UI"),
        Browsable(false),
        ReadOnly(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public Guid UniekID { get; set; }

        /// <summary>
        /// Set by each SetNewValue call, cleared by GetValue and SetValue, and read or overwritten
        /// through GetValueChanged.
        /// </summary>
        private bool m_hasChanged { get; set; }

        /// <summary>
        /// After construction only SetNewValue writes this, so the date part stays
        /// DateTime.MinValue and only the time of day carries meaning.
        /// </summary>
        private DateTime m_Value = DateTime.MinValue;
        private string m_format = "HH:mm:ss";

        /// <summary>
        /// Clears the changed flag before returning, so reading the value counts as acknowledging
        /// edits; the result is always a boxed DateTime.
        /// </summary>
        public object? GetValue()
        {
            m_hasChanged = false;
            return Value;
        }

        /// <summary>
        /// A TimeSpan is added to the minimum date and a DateTime is used as given. SetNewValue
        /// then keeps only the time of day, so a span of 26 hours first lands on the second day at
        /// 02:00 and is stored as 02:00. Null or any other type leaves the value and text
        /// unchanged. The flag is cleared last, undoing the true that SetNewValue sets, so loading
        /// a value never counts as a user change.
        /// </summary>
        public virtual void SetValue(object? val)
        {
            if (val is TimeSpan ts)
            {
                Value = DateTime.MinValue.Date + ts;
            }
            else if (val is DateTime dt)
            {
                Value = dt;
            }
            m_hasChanged = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool GetValueChanged {

            get { return m_hasChanged; }
            set { m_hasChanged = value; }
        }

        /// <summary>
        /// Assigning goes through SetNewValue, so even the same time marks the box as changed and
        /// rewrites Text.
        /// </summary>
        [Localizable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime Value {
            get { return m_Value; }
            set { SetNewValue(value); }
        }

        [Localizable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public TimeSpan ValueAsTime {
            get { return Value.TimeOfDay; }
        }

        [Localizable(true),
         DefaultValue(null),
         Category("Pelvirel - F1")]
        public string? HelpTekst { get; set; }

        public void ShowHelpButton(bool visible)
        {
            ShowHelpButtonService.ShowHideHelpButton(this, visible);
        }

        [DefaultValue(null),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(false)]
        public object? HelpButtonCtrl { get; set; }

        [DefaultValue(null),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(false)]
        public Func<IIniSettingsCtrl>? GetIniSettingsCtrl { get; set; }

        [Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Format {
            get { return m_format; }
            // Reformats the current value at once; a format string that DateTime.ToString rejects
            // throws here, from FillText.
            set { m_format = value; FillText(); }
        }

        /// <summary>
        /// Only a different time of day is applied, so retyping the same time in another spelling
        /// leaves the changed flag alone. ParseNewValue has already reset Text from the old value,
        /// and SetNewValue then rewrites it with the new one.
        /// </summary>
        protected override void OnValidated(EventArgs? e)
        {
            DateTime newValue = ParseNewValue(Text);
            if (newValue.TimeOfDay != Value.TimeOfDay) SetNewValue(newValue);

            base.OnValidated(e);
        }

        /// <summary>
        /// A line feed character is marked handled so it is not inserted; base still raises
        /// KeyPress, so subscribers receive it with Handled already true.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\n')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        private bool suspendEvents = false;

        /// <summary>
        /// Keeps only the time of day, so any DateTime at 14:30 is stored as DateTime.MinValue plus
        /// 14:30, whatever its date.
        /// </summary>
        private void SetNewValue(DateTime value)
        {
            m_Value = DateTime.MinValue + value.TimeOfDay;
            m_hasChanged = true;
            FillText();
        }

        /// <summary>
        /// Displays Value, not the typed text, so calling this discards any pending edit.
        /// </summary>
        private void FillText() { 
            Text = Value.ToString(Format);
        }

        /// <summary>
        /// Returns DateTime.MinValue plus the parsed span, or the current Value if parsing throws,
        /// so bad input falls back to the existing time instead of failing validation. A span
        /// longer than one day keeps its extra days here; SetNewValue strips them later.
        /// </summary>
        private DateTime ParseNewValue(string? validating, bool noEvent = true) {

            if (noEvent) suspendEvents = true;

            DateTime returnValue = Value;
            DateTime parseValue = DateTime.MinValue;

            try
            {
                parseValue += FTimeSpan.ParseTimeSpanAdvanced(validating);
            }
            catch
            {
                // An exception of any type from the parser is swallowed and replaced by the
                // current value.
                parseValue = returnValue;
            }

            // Runs on both paths and restores the text from the unchanged Value; the caller
            // decides whether to apply the parsed result.
            FillText();

            if (noEvent) suspendEvents = false;

            return parseValue;
        }
        /// <summary>
        /// Null until InitializeComponent runs; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FSTimeBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Once the box is added to the container, disposing the container also disposes the box.
        /// </summary>
        public FSTimeBox(System.ComponentModel.IContainer container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
        }


        /// <summary>
        /// An overload rather than an override, so a plain ToString() call still uses the TextBox
        /// behavior.
        /// </summary>
        public string ToString(string format)
        {
            return Value.ToString(format);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
