/*
 * Turns the text box into a GUID entry field whose value is kept in m_value as a boxed Guid. Key
 * handlers build the text that an edit would produce and pass it to IsCorrectValue, which rejects
 * only text longer than MaxLength and, when the text parses, stores the parsed Guid as the new
 * value. UpdateValue rewrites the shown text from m_value and runs when the field is left, when
 * Value is set and when Show_Empty_Values changes, so unparsed text reverts to the last valid
 * Guid.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace System.Windows.Forms;

public class FSGuidBox : FSTextBox, IUserInputControl, IHelp, IIniFunctions
{
    private object m_value;

    [DllImport("kernel32.dll")]
    public static extern bool Beep(int nFrequency, int nDuration);

    private bool _Show_Empty_Values = false;

    public FSGuidBox()
    {
        // 36 is the length of a Guid in the default hyphenated form that UpdateValue writes: 32
        // hex digits plus four hyphens.
        MaxLength = 36;
        this.m_value = Guid.Empty;
        TextAlign = HorizontalAlignment.Right;
        PastedText += FSGuidBox_PastedText;
    }

    private void FSGuidBox_PastedText(object sender, ClipboardEventArgs e)
    {
        if (IsCorrectValue(e.ClipboardText))
        {
            // Pasted text is shown only when IsCorrectValue accepts it, which also stores it in
            // m_value if it parses.
            this.Text = e.ClipboardText;
        }
    }

    public object GetValue()
    {
        ValueChanged = false;
        return this.Value;
    }

    public void SetValue(object val)
    {
        this.Value = val;
        ValueChanged = false;
    }

    [Localizable(true)]
    [DefaultValue(null!)] public string? HelpTekst { get; set; }
    public void ShowHelpButton(bool visible) => ShowHelpButtonService.ShowHideHelpButton(this, visible);
    [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(false)]
    [DefaultValue(null!)] public object? HelpButtonCtrl { get; set; }
    [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(false)]
    [DefaultValue(null!)] public Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }

    protected override void WndProc(ref Message m) => base.WndProc(ref m);

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        if (ReadOnly)
        {
            base.OnKeyPress(e);
            return;
        }

        // Enter is let through without the check.
        if (e.KeyChar == '\r' || e.KeyChar == '\n')
        {
            return;
        }

        string tmpTxt;
        if (e.KeyChar == (char)8)
        {
            // Backspace removes the character left of the caret, e.g. Text "ab" with the caret at
            // 2 gives "a"; at position 0 the text is unchanged.
            tmpTxt = SelectionStart > 0 ? (this.Text.Substring(0, SelectionStart - 1) + this.Text.Substring(SelectionStart)) : this.Text;
        }
        else
        {
            // Any other key: the typed character replaces the current selection.
            tmpTxt = this.Text.Substring(0, SelectionStart) + e.KeyChar + this.Text.Substring(SelectionStart + this.SelectionLength);
        }

        if (!IsCorrectValue(tmpTxt))
        {
            // Handled suppresses the keystroke, which here happens only when the result would
            // exceed MaxLength.
            e.Handled = true;
        }
    }

    private bool IsCorrectValue(string text)
    {
        var result = true;

        if (text.Length > MaxLength)
        {
            return false;
        }

        // A parsable candidate updates m_value at once, before the keystroke itself is applied;
        // unparsable text is still accepted and leaves m_value as it was.
        if (text.Length > 1 && Guid.TryParse(text, out var tmpVal))
        {
            m_value = tmpVal;
        }

        return result;
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (ReadOnly)
        {
            base.OnKeyDown(e);
        }
        else if (e.KeyCode == Keys.Delete)
        {
            var tmpTxt = SelectionStart < this.Text.Length ? (this.Text.Substring(0, SelectionStart) + this.Text.Substring(SelectionStart)) : this.Text;

            if (!IsCorrectValue(tmpTxt))
                e.Handled = true;
        }
        else if (e.KeyCode == Keys.V && e.Control)
        {
            // 0x302 is the Win32 WM_PASTE message; sending it straight to the base window
            // procedure pastes the clipboard contents.
            var msg = new Message();
            msg.Msg = 0x302;
            base.WndProc(ref msg);
        }
        else
        {
            base.OnKeyDown(e);
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Guid ValueAsGuid => (Guid)m_value;

    [DefaultValue(typeof(double), "0")]
    [Browsable(true)]
    public object Value
    {
        get => m_value;
        set
        {
            // Unboxing requires a Guid; null or any other type throws before m_value changes.
            var _value = (Guid)value;
            m_value = _value;
            UpdateValue();
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new string Text { get => base.Text; set => base.Text = value; }
    [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(true)]
    public bool Show_Empty_Values { get => _Show_Empty_Values; set { _Show_Empty_Values = value; UpdateValue(); } }

    protected override void OnLeave(EventArgs e)
    {
        // Reformats from m_value on leaving, so text that never parsed is replaced by the last
        // valid Guid.
        UpdateValue();
        base.OnLeave(e);
    }

    private void UpdateValue()
    {
        try
        {
            var val = (Guid)m_value;
            // Guid.Empty shows as blank unless Show_Empty_Values is set.
            Text = (!Show_Empty_Values && val == Guid.Empty) ? "" : val.ToString();
        }
        catch
        {
            // If m_value cannot be cast to Guid, the field resets to empty text and Guid.Empty.
            Text = "";
            m_value = Guid.Empty;
        }
    }
}
