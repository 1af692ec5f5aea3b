/*
 * A right-aligned numeric text box that keeps a boxed int, long or double next to its text and
 * checks typed, deleted and pasted edits before they land. WndProc first turns '.' and ',' into
 * the culture's decimal separator. OnKeyPress and OnKeyDown then build the text the edit would
 * produce and pass it to IsCorrectValue. IsCorrectValue parses that text for the current Type,
 * stores the number through the range-checked m_value setter, and rejects the key if parsing,
 * decimal count or range fails. On leaving, the text is parsed again and rewritten by UpdateValue,
 * while the Value setter coerces an incoming boxed number into the current Type.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace System.Windows.Forms;

[DebuggerDisplay("{Text} | {Value}")]
public class FSNumberBox : FSTextBox, IUserInputControl, IHelp, IIniFunctions
{
    /// <summary>
    /// Backing store. It holds whatever boxed type was last accepted, so it can be an int even in
    /// Long mode, or null just after a Type change.
    /// </summary>
    private object _value;

    [DllImport("kernel32.dll", EntryPoint = "Beep")]
    public static extern bool Beep(int nFrequency, int nDuration);

    [Category("Pelvirel - F1")]
    [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
    [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
    [Browsable(false)]
    [ReadOnly(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Guid UniekID { get; set; }
    /// <summary>
    /// Writes only when Minimum and Maximum are both null or the value lies within them; an
    /// out-of-range value is dropped silently and the previous value stays. Example: Minimum 0,
    /// Maximum 100, Integer mode, value 150: the check fails and _value keeps its old number. If
    /// only one bound is set, no range check applies.
    /// </summary>
    private object m_value
    {
        get => _value; 
        set
        { 
            switch (m_numberType)
            {
                case NumberType.Integer:
                    if (Minimum != null && Maximum != null)
                    {
                        // The cast must match the stored type.
                        if (Minimum <= (int)value && Maximum >= (int)value) _value = value;
                    }
                    else _value = value;
                    break;
                case NumberType.Real:
                    if (Minimum != null && Maximum != null)
                    {
                        if (Minimum <= (double)value && Maximum >= (double)value) _value = value;
                    }
                    else _value = value;
                    break;
                case NumberType.Long:
                    if (Minimum != null && Maximum != null)
                    {
                        if (Minimum <= Convert.ToInt64(value) && Maximum >= Convert.ToInt64(value)) _value = value;
                    }
                    else _value = value;
                    break;
            }
        }
    }
    private NumberType m_numberType = NumberType.Real;
    private int m_nrOfDecimals = Pelvirel.FsMath.decimals;
    private string m_format = "G";
    /// <summary>
    /// The first character of the current culture's decimal separator, captured when the control is
    /// created; typed '.' and ',' are rewritten to it.
    /// </summary>
    private char s_decimalChar = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];
    private bool _Show_0_Waardes = false;
    protected bool m_acceptsMathSymbols = false;
    protected bool m_altijdOpronden = false;

    /// <summary>
    /// Field initializers have already run, so the type is Real here and the start value is a boxed
    /// 0d with format "N" plus the decimal count.
    /// </summary>
    public FSNumberBox()
    {
        m_format = m_numberType == NumberType.Real ? $"N{m_nrOfDecimals}" : "N";
        if (m_numberType == NumberType.Real) m_value = (double)0;
        else m_value = 0;
        TextAlign = HorizontalAlignment.Right;
        PastedText += new ClipboardEventHandler(FSNumberBox_PastedText);
    }

    /// <summary>
    /// Pasted text replaces the whole box, but only if it parses for the current Type and fits
    /// MaxLength, range and decimal count.
    /// </summary>
    private void FSNumberBox_PastedText(object sender, ClipboardEventArgs e)
    {
        if (IsCorrectValue(e.ClipboardText))
        {
            Text = e.ClipboardText;
        }
    }

    /// <summary>
    /// Clears the ValueChanged flag before returning, so the read counts as taking the user's
    /// change.
    /// </summary>
    public object GetValue()
    {
        ValueChanged = false;
        return Value;
    }

    /// <summary>
    /// Clears ValueChanged after the write, so a value set in code is not reported as a user edit.
    /// </summary>
    public void SetValue(object val)
    {
        Value = val;
        ValueChanged = false;
    }

    [Localizable(true)]
    [DefaultValue(null)]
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

    [Browsable(true)]
    [DefaultValue(NumberType.Real)]
    public NumberType Type
    {
        get
        {
            return m_numberType;
        }
        set
        {
            m_numberType = value;
            // Dropping the old boxed value first keeps the previous type from surviving; the zero
            // that follows is stored only if the range allows zero.
            _value = null;
            if (m_numberType == NumberType.Real) m_value = (double)0;
            else m_value = 0;
            m_format = m_numberType == NumberType.Real ? $"N{m_nrOfDecimals}" : "N";
            UpdateValue();
        }
    }

    /// <summary>
    /// Minimum and Maximum are enforced only when both have a value; see m_value.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public long? Minimum { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public long? Maximum { get; set; }

    protected override void WndProc(ref Message m)
    {

        // Runs before OnKeyPress, so every later check sees s_decimalChar whichever of the two
        // keys was typed.
        if (m.Msg == Win32.WM_CHAR)
        {
            char inputChar = (char)m.WParam.ToInt32();
            if (inputChar == '.' || inputChar == ',')
            {
                m.WParam = (IntPtr)s_decimalChar;
            }
        }
        base.WndProc(ref m);
    }

    /// <summary>
    /// Builds the candidate text the key would produce and sets Handled to stop the key when
    /// IsCorrectValue rejects it. Read-only boxes skip all checks.
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        if(ReadOnly)
        {
            base.OnKeyPress(e);
            return;
        }

        string _text = "";

        // With math symbols enabled, Enter evaluates and reformats the text, then continues as an
        // ordinary character. Without them, Enter is ignored here.
        if (e.KeyChar == '\r' || e.KeyChar == '\n')
        {
            if (m_acceptsMathSymbols)
            {
                UpdateMathSymbols();
                UpdateValue();
            }
            else return;
        }

        // Typing the separator into an empty box or one holding only "-" in Real mode inserts a
        // leading zero: "-" becomes "-0," with a comma separator. The caret moves to the end and
        // the key itself is swallowed.
        if ((Text.Length == 0 || (Text.Length == 1 && Text[0] == '-')) && e.KeyChar == s_decimalChar && m_numberType == NumberType.Real)
        {
            Text += "0" + s_decimalChar;
            SelectionStart = Text.Length;
            e.Handled = true;
            return;
        }

        // The control characters for Ctrl+A, Ctrl+C and Ctrl+X change no text, so they bypass
        // validation.
        if (e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 24) return; // select all, copy, cut

        if (e.KeyChar == 8) //backspace
        {
            _text = GetTextAfterBackspace();
        }
        else
        {
            // Splices the typed character over the current selection: text "12|34" with "34"
            // selected and '5' typed gives "125".
            _text = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
        }

        // A lone comma candidate becomes "0," and the box is set to "0" before validation. In
        // Integer mode "0," fails to parse and the key is rejected, so the box shows "0".
        if (_text == ",")
        {
            _text = $"0,";
            Text = "0";
            SelectionStart = Text.Length;
        }

        // A nonzero predefinedMinusKey is translated into '-', and the candidate is rebuilt with
        // '-' in place of that key.
        if (predefinedMinusKey != 0 && e.KeyChar == predefinedMinusKey)
        {
            e.KeyChar = '-';
            _text = Text.Substring(0, SelectionStart) + '-' + Text.Substring(SelectionStart + SelectionLength);
        }
        if (!IsCorrectValue(_text))
            e.Handled = true;
    }

    /// <summary>
    /// Backspace removes the selection, if there is one, or else the character before the caret; at
    /// position 0 it changes nothing.
    /// </summary>
    private string GetTextAfterBackspace()
    {
        if (SelectionLength > 0) return Text.Remove(SelectionStart, SelectionLength);
        if (SelectionStart == 0) return Text;
        return Text.Remove(SelectionStart - 1, 1);
    }

    /// <summary>
    /// Delete removes the selection, or else the character after the caret; at the end of the text
    /// it changes nothing.
    /// </summary>
    private string GetTextAfterDelete()
    {
        if (SelectionLength > 0) return Text.Remove(SelectionStart, SelectionLength);
        if (SelectionStart >= Text.Length) return Text;
        return Text.Remove(SelectionStart, 1);
    }

    /// <summary>
    /// Validates candidate text and, as a side effect, stores the parsed number in m_value.
    /// Acceptance therefore also commits the value before the key is applied.
    /// </summary>
    private bool IsCorrectValue(string text)
    {
        bool result = true;
        if (text.Length > MaxLength) return false;

        // Empty text resets to zero: 0d for Real, or an int 0 for both Integer and Long.
        if (text.Length == 0) m_value = m_numberType == NumberType.Real ? (object)0d : 0;
        // A lone "-" is accepted without parsing, so the value stays what it was until more digits
        // arrive.
        if (text.Length > 1 || (text.Length == 1 && text[0] != '-'))
        {
            if (m_acceptsMathSymbols)
            {
                // With math symbols on, the text is first evaluated by FsMath.CalculateString and
                // reformatted with FsMath.format, then parsed below like typed digits.
                text = ((double)Pelvirel.FsMath.CalculateString(text, typeof(double))).ToString(Pelvirel.FsMath.format);
            }

            if (m_numberType == NumberType.Integer)
            {
                try
                {
                    int _value = int.Parse(text);
                    m_value = _value;
                    // Reading back detects a range rejection in m_value: with Maximum 100, parsing
                    // "150" leaves the old value in place, the comparison differs and the key is
                    // refused.
                    if ((int)m_value != _value) result = false;
                }
                catch
                {
                    ErrorBeep();
                    result = false;
                }
            }
            else if (m_numberType == NumberType.Long)
            {
                try
                {
                    long _value = long.Parse(text);
                    m_value = _value;
                    if ((long)m_value != _value) result = false;
                }
                catch
                {
                    ErrorBeep();
                    result = false;
                }
            }
            else
            {
                try
                {
                    double _value = double.Parse(text);
                    int commaStringIndex = text.IndexOf(s_decimalChar);
                    // Counts the digits after the separator. With 2 decimals and a comma
                    // separator, "1,234" has "234" after it, which is 3 > 2, so it is rejected.
                    if (commaStringIndex >= 0 && text.Substring(commaStringIndex + 1).Length > m_nrOfDecimals)
                    {
                        result = false;
                    }
                    if (result)
                    {
                        m_value = _value;
                        if ((double)m_value != _value) result = false;
                    }
                }
                catch
                {
                    ErrorBeep();
                    result = false;
                }
            }
        }
        return result;
    }

    private void SetValue()
    {

    }

    /// <summary>
    /// Plays two 100 ms tones on any parse failure: 1200 Hz, then 2400 Hz.
    /// </summary>
    private void ErrorBeep()
    {
        int fr = 1200;

        Beep(fr, 100);
        Beep(fr * 2, 100);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (ReadOnly)
        {
            base.OnKeyDown(e);
            return;
        }

        if (e.KeyCode == Keys.Delete)
        {
            // Delete is validated like Backspace. When it is accepted, base.OnKeyDown is not
            // called for it.
            string text = GetTextAfterDelete();
            if (!IsCorrectValue(text))
                e.Handled = true;
        }
        else if (e.KeyCode == Keys.V && e.Control)
        {
            // Ctrl+V is sent straight to WndProc as a message with only Msg set; the key-down does
            // not reach base.OnKeyDown.
            Message msg = default;
            msg.Msg = 770;
            WndProc(ref msg);
        }
        else
        {
            base.OnKeyDown(e);
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ValueAsInt
    {
        get
        {
            // Unboxing needs an exact int, so this throws InvalidCastException when the stored
            // value is a long or double.
            return (int)m_value;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public double ValueAsFloat
    {
        get
        {
            return (double)m_value;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public long ValueAsLong
    {
        get
        {
            // Accepts an int as well, because Long mode can store int zero (empty text) or an int
            // handed to Value.
            return m_value is long ? (long)m_value : (int)m_value;
        }
    }

    [Browsable(true)]
    [DefaultValue(0d)]
    public object Value
    {
        get
        {
            return m_value;
        }
        // Coerces the incoming boxed number into the current Type, passes it through the
        // range-checked m_value, then redisplays it.
        set
        {
            if (m_numberType == NumberType.Integer)
            {
                int _value = 0;

                if (value is double)
                {
                    // The double-to-int cast truncates toward zero: 3.9 becomes 3 and -3.9 becomes
                    // -3.
                    _value = (int)(double)value;
                }
                else if (value is short)
                {
                    _value = (short)value;
                }
                else if (value is long)
                {
                    _value = (int)(long)value;
                }
                else
                {
                    // Any boxed type not tested above must be exactly an int, or the unboxing cast
                    // throws InvalidCastException.
                    _value = (int)value;
                }

                m_value = _value;
            }
            else if (m_numberType == NumberType.Long)
            {
                if (value is int)
                {
                    // An int is stored as an int, not widened to long; ValueAsLong accounts for
                    // this.
                    m_value = (int)value;
                }
                else
                {
                    m_value = value is double ? (long)(double)value : (long)value;
                }
            }
            else
            {
                // A long is narrowed to int before it becomes a double, so 5L becomes 5.0. A short
                // or int widens directly.
                double _value = value is double ? (double)value : value is long ? (int)(long)value : value is short ? (double)(short)value : (int)value;
                m_value = _value;
            }
            UpdateValue();
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new string Text { get => base.Text; set => base.Text = value; }

    [DefaultValue(false)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool Show_0_Waardes { get => _Show_0_Waardes; set 
        { 
            _Show_0_Waardes = value;
            UpdateValue();
        } }

    /// <summary>
    /// Parses the typed text into m_value first, so the reformatting that follows starts from what
    /// the user entered.
    /// </summary>
    protected override void OnLeave(EventArgs e)
    {
        IsCorrectValue(Text);
        UpdateMathSymbols();
        UpdateValue();
        base.OnLeave(e);
    }

    /// <summary>
    /// Replaces the value with the expression result typed for the current Type. For Real with
    /// AltijdOpronden it rounds up to FsMath.decimals places.
    /// </summary>
    private void UpdateMathSymbols()
    {
        if (m_acceptsMathSymbols)
        {
            m_value = Pelvirel.FsMath.CalculateString(Text, GetValueType());
            if(m_altijdOpronden && m_numberType == NumberType.Real)
            {
                m_value = Pelvirel.FsMath.RoundUp((double)m_value, Pelvirel.FsMath.decimals);
            }
        }
    }

    /// <summary>
    /// Maps Type to the CLR type CalculateString should return; an unmatched value falls back to
    /// double.
    /// </summary>
    private Type GetValueType()
    {
        switch (m_numberType)
        {
            case NumberType.Integer:
                return typeof(int);
            case NumberType.Real:
                return typeof(double);
            case NumberType.Long:
                return typeof(long);
        }
        return typeof(double);
    }

    /// <summary>
    /// Chooses the format from the runtime type of the boxed value, not from Type. Zero shows as
    /// empty unless Show_0_Waardes is set.
    /// </summary>
    private void UpdateValue()
    {
        try
        {
            if (m_value is long)
            {
                long _value = (long)m_value;
                Text = (!Show_0_Waardes && _value == 0) ? "" : _value.ToString();
            }
            else if (m_value is double)
            {
                double _value = (double)m_value;
                // Doubles use the "N" format with the decimal count, which adds group separators:
                // with 2 decimals in en-US, 1234.5 shows as "1,234.50".
                Text = (!Show_0_Waardes && _value == 0) ? "" : _value.ToString(m_format);
            }
            else
            {
                int _value = (int)m_value;
                Text = (!Show_0_Waardes && _value == 0) ? "" : _value.ToString();
            }
        }
        catch
        {
            // Reached when the stored object is not an int, long or double, such as null. The box
            // is cleared and reset to zero.
            Text = "";
            m_value = m_numberType == NumberType.Real ? (object)0d : 0;
        }
    }

    [DefaultValue(2)]
    public int Decimals
    {
        get
        {
            return m_nrOfDecimals;
        }
        // Rebuilds the format but does not refresh the text; the new count shows at the next
        // UpdateValue call.
        set
        {
            if (value != 2)
            {
                m_nrOfDecimals = value;
                m_format = m_numberType == NumberType.Real ? $"N{m_nrOfDecimals}" : "N";
            }
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool AcceptsMathSymbols
    {
        get
        {
            return m_acceptsMathSymbols;
        }
        set
        {
            m_acceptsMathSymbols = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool AltijdOpronden
    {
        get
        {
            return m_altijdOpronden;
        }
        set
        {
            m_altijdOpronden = value;
        }
    }
}
