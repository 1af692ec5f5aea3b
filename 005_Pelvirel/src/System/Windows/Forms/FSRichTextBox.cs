/*
 * A RichTextBox used as a data-entry field: every text change sets a changed flag, which GetValue,
 * SetValue and the ValueChanged setter clear again. It toggles bold, underline and italic (Ctrl+B,
 * Ctrl+U, Ctrl+Tab or the context menu), colours the selection, and runs a spelling check through
 * Word automation. Every mouse-down first offers an on-screen keyboard and then the right-click
 * menu. Static helpers convert between RTF and plain text through one shared hidden instance, and
 * replace embedded pictures and objects in RTF with numbered placeholders. Optional behaviours
 * cover select-all on focus, upper-casing input, fitting the height to the text, passing the mouse
 * wheel to the parent, and a ScrolledToBottom event based on Win32 scroll queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Text.RegularExpressions;



using System.Windows.Forms;

namespace System.Windows.Forms
{
    /// <summary>
    /// DesignerCategory("code") makes the designer open this file as code rather than as a
    /// component surface; the value, help and settings members below implement IUserInputControl,
    /// IHelp and IIniFunctions.
    /// </summary>
    [DesignerCategory("code")]
    public class FSRichTextBox : RichTextBox, IUserInputControl, IHelp, IIniFunctions
    {
        public int startIndex;
        public int eindIndex;
        /// <summary>
        /// Shared hidden instance used only by the static ReplaceRtf and ReplacePlain as a
        /// converter: RTF is assigned and Text read back, or the reverse. Because it is a single
        /// static instance, every conversion overwrites its content. Building it in the static
        /// initializer also builds a full context menu, as for any other instance.
        /// </summary>
        private static readonly FSRichTextBox rtb = new FSRichTextBox();
        public byte[] bImage;
        public ContextMenuStrip contextMenu1;      

        #region Externals for scrolling event
        private const int WM_VSCROLL = 0x115;
        /// <summary>
        /// WM_MOUSEWHEEL is the only one of these messages that WndProc inspects; it is intercepted
        /// when DisableScrolling is set.
        /// </summary>
        private const int WM_MOUSEWHEEL = 0x020A;
        private const int WM_USER = 0x0400;
        private const int SB_VERT = 1;
        private const Int32 EM_SETSCROLLPOS = (WM_USER + 222);
        /// <summary>
        /// EM_GETSCROLLPOS, sent by IsAtMaxScroll, asks the control for its current scroll offset
        /// as a POINT.
        /// </summary>
        private const Int32 EM_GETSCROLLPOS = (WM_USER + 221);

        [DllImport("user32.dll")]
        static extern bool GetScrollRange(IntPtr hWnd, int nBar, out int lpMinPos, out int lpMaxPos);

        /// <summary>
        /// This overload receives the scroll position for EM_GETSCROLLPOS; the Point is passed by
        /// reference so the control can write into it.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, int wParam, ref Point lParam);

        /// <summary>
        /// This overload forwards a mouse-wheel message with its original wParam and lParam.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);
        #endregion

        #region UniekID
        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
        [Browsable(false)]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }
        #endregion  

        /// <summary>
        /// Dirty flag: set by every TextChanged, cleared by GetValue, SetValue or the ValueChanged
        /// setter.
        /// </summary>
        private bool m_hasChanged = false;
        private string m_originalValue = "";
        private bool editInCaption = false;
        private bool selectAllOnFocus = false;
        /// <summary>
        /// Set by the first click after the control is entered when SelectAllOnFocus is on, so only
        /// that click selects all; cleared in OnLeave.
        /// </summary>
        private bool clickFocus = false;
        /// <summary>
        /// When true, ShowKeyBoard does not open the on-screen keyboard.
        /// </summary>
        public bool Keyboard = false;
        protected bool verticalAutoSize = false;

        /// <summary>
        /// The menu is built once here and is not assigned to the ContextMenuStrip property;
        /// showMenu displays it on a right mouse-down.
        /// </summary>
        public FSRichTextBox()
        {
            this.contextMenu1 = new ContextMenuStrip();
            this.LinkClicked += new LinkClickedEventHandler(FSRichTextBox_LinkClicked);

            createMenu(this.contextMenu1);
        }

        private void FSRichTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Pelvirel.Diagnostics.Process.OpenLink(e.LinkText);
        }
               
        protected override void Dispose(bool disposing)
        {
            // Unhooks the link handler added in the constructor before the base releases the
            // window.
            this.LinkClicked -= new LinkClickedEventHandler(FSRichTextBox_LinkClicked);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a WM_CHAR message and feeds it straight to this control's WndProc, so a simulated
        /// key goes through the same EditInCaption upper-casing and Ctrl+Tab check as a typed one.
        /// Reading Handle creates the window if it does not exist yet.
        /// </summary>
        public void PerformKeyPress(char key)
        {
            var m = new Message();
            m.HWnd = this.Handle;
            m.Msg = Win32.WM_CHAR;
            m.WParam = (IntPtr)key;
            this.WndProc(ref m);
        }

        #region Methods
        /// <summary>
        /// Returns the plain Text, not the RTF, and treats the read as consuming the edit:
        /// ValueChanged is false afterwards.
        /// </summary>
        public Object GetValue()
        {
            m_hasChanged = false;
            return this.Text;
        }

        /// <summary>
        /// Expects a string: another type throws InvalidCastException and null throws
        /// NullReferenceException at TrimEnd. Trailing whitespace is dropped, so "abc  \r\n" is
        /// stored as "abc".
        /// </summary>
        public virtual void SetValue(Object val)
        {
            this.Text = ((String)val).TrimEnd();
            // Cleared after the assignment because setting Text raises TextChanged, which sets the
            // flag; clearing it first would leave it true.
            m_hasChanged = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Inherited properties are redeclared with Localizable(false) and
        /// DesignerSerializationVisibility.Visible, so the designer writes their values into the
        /// form's code rather than into localized resources. Each accessor here and in the
        /// properties below passes straight through to the base control.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public string AccessibleDescription
        {
            get { return base.AccessibleDescription; }
            set { base.AccessibleDescription = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public string AccessibleName
        {
            get { return base.AccessibleName; }
            set { base.AccessibleName = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get { return base.Anchor; }
            set { base.Anchor = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EditInCaption
        {
            get { return this.editInCaption; }
            set { this.editInCaption = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool SelectAllOnFocus
        {
            get { return this.selectAllOnFocus; }
            set { this.selectAllOnFocus = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.Diagnostics.CodeAnalysis.AllowNull]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public ImeMode ImeMode
        {
            get { return base.ImeMode; }
            set { base.ImeMode = value; }
        }


        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override int MaxLength
        {
            get { return base.MaxLength; }
            set { base.MaxLength = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public int TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool WordWrap
        {
            get { return base.WordWrap; }
            set { base.WordWrap = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool VerticalAutoSize
        {
            get { return this.verticalAutoSize; }
            set { this.verticalAutoSize = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The flag is set before the base raises TextChanged, so handlers already see
            // ValueChanged true; the height is refit afterwards.
            m_hasChanged = true;
            base.OnTextChanged(e);
            if (this.VerticalAutoSize)
            {
                AutoSizeVertically();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The assigned value is recorded, then base.Text raises TextChanged, so a
                // programmatic set also marks the value as changed.
                m_originalValue = value;
                base.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ValueChanged
        {
            get { return m_hasChanged; }
            set { m_hasChanged = value; }
        }

        /// <summary>
        /// Alias of ValueChanged; both read and write the same flag.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool GetValueChanged
        {
            get { return this.ValueChanged; }
            set { this.ValueChanged = value; }
        }

        #endregion

        #region IHelp
        /// <summary>
        /// HelpTekst Text for Pelvirel Helpsystem
        /// </summary>
        [Localizable(true),
        DefaultValue(null),
        Category("Pelvirel - F1")]
        public string HelpTekst { get; set; }

        public void ShowHelpButton(bool visible)
        {
            // Showing or hiding the help button is handed over entirely to ShowHelpButtonService.
            ShowHelpButtonService.ShowHideHelpButton(this, visible);
        }

        [DefaultValue(null),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(false)]
        public object HelpButtonCtrl { get; set; }
        #endregion

        #region IIniFunctions
        /// <summary>
        /// Only stored here; nothing in this class invokes the factory.
        /// </summary>
        [DefaultValue(null),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(false)]
        public System.Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }
        #endregion

        #region Scolling
        /// <summary>
        /// Read by WndProc: when true, mouse-wheel messages go to the parent instead of scrolling
        /// this box.
        /// </summary>
        [DefaultValue(false),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool DisableScrolling { get; set; } = false;
        #endregion

        /// <summary>
        /// Runs on every mouse-down. It opens the on-screen keyboard only when the global setting
        /// allows it, Keyboard is false and the control is enabled; on OK the dialog's Value
        /// replaces Text.
        /// </summary>
        public void ShowKeyBoard()
        {
            if (Pelvirel.Controls.GlobalSettings.MagKeyboardTonen() && !Keyboard && this.Enabled)
            {
                Pelvirel.AlfaNumKeyBoard f = new Pelvirel.AlfaNumKeyBoard(this.Text, 0);
                if (f.ShowDialog(FindForm()) == DialogResult.OK)
                    this.Text = f.Value;

                // Focus moves to the next control whether the dialog was confirmed or cancelled;
                // with no parent, focus stays here.
                this.Parent?.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The keyboard is offered first and the context menu second, both before the base
            // handles the press.
            ShowKeyBoard();
            showMenu(e);
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Shows the context menu at the click point, relative to this control, only for the right
        /// button and only when the lPalmTop setting is off.
        /// </summary>
        public void showMenu(MouseEventArgs e)
        {
            var p = new Point(e.X, e.Y);
            if (!Pelvirel.Controls.GlobalSettings.lPalmTop)
            {
                switch (e.Button)
                {
                    case System.Windows.Forms.MouseButtons.Right:
                        this.contextMenu1.Show(this, p);
                        break;
                }
            }
        }

        /// <summary>
        /// Ctrl+B and Ctrl+U toggle bold and underline on the selection; italic is toggled through
        /// Ctrl+Tab in WndProc instead.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.B)
            {
                // SelectionFont is null when the selection spans more than one font, so styling
                // falls back to toggling each character. This path returns without calling
                // base.OnKeyDown, while the single-font path still passes the handled event to the
                // base.
                if (this.SelectionFont == null)
                {
                    ChangeStylingMultipleFonts(FontStyle.Bold);
                    e.Handled = true;
                    return;
                }
                this.SelectionFont = FontStyling(this.SelectionFont, FontStyle.Bold);
                e.Handled = true;
            }
            else if (e.Control == true && e.KeyCode == Keys.U)
            {
                if (this.SelectionFont == null)
                {
                    ChangeStylingMultipleFonts(FontStyle.Underline);
                    e.Handled = true;
                    return;
                }
                this.SelectionFont = FontStyling(this.SelectionFont, FontStyle.Underline);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Toggles the style on each selected character separately, so a mixed selection is
        /// inverted per character rather than made uniform: in "ab" with only b bold, Bold gives
        /// bold a and plain b. The original selection is restored at the end.
        /// </summary>
        private void ChangeStylingMultipleFonts(FontStyle style)
        {
            //Selection
            int length = this.SelectionLength;
            int startPosition = this.SelectionStart;
            int endPosition = length + startPosition;
            string selection = this.SelectedText;

            //Returning per character to avoid a unformatted rtf-text to be formatted by the Font
            this.SelectionLength = 1;
            Font characterFont;
            // Each pass moves the one-character selection to position i, so SelectionFont reads
            // that character's single font and is never null here.
            for (int i = startPosition; i < endPosition; i++)
            {
                this.SelectionStart = i;
                characterFont = this.SelectionFont;
                this.SelectionFont = FontStyling(characterFont, style);
            }

            //Returning to normal
            this.SelectionStart = startPosition;
            // Restores the user's selection; with an empty selection the loop does not run and
            // only this restore happens.
            this.SelectionLength = length;
        }

        /// <summary>
        /// Shared handler for every leaf menu item. It dispatches on the item's Text, so renaming
        /// an item in createMenu without changing the matching case here disconnects it. Colour
        /// items set SelectionColor; style items call the same toggles as the keyboard shortcuts.
        /// </summary>
        private void menuItem_Click(Object sender, EventArgs e)
        {
            var menu = (ToolStripMenuItem)sender;
            switch (menu.Text)
            {
                case "Blauw":
                    this.SelectionColor = Color.Blue;
                    break;
                case "Geel":
                    // "Geel" applies Color.YellowGreen.
                    this.SelectionColor = Color.YellowGreen;
                    break;
                case "Groen":
                    this.SelectionColor = Color.Green;
                    break;
                case "Rood":
                    this.SelectionColor = Color.Red;
                    break;
                case "Zwart":
                    this.SelectionColor = Color.Black;
                    break;

                case "Bold":
                    Bold();
                    break;
                case "Underline":
                    Underline();
                    break;
                case "Italic":
                    Italic();
                    break;
            }
        }

        /// <summary>
        /// Toggles exactly one of Bold, Italic or Underline in the font's style and keeps the other
        /// flags. Example: a Bold|Italic font with setStyle Bold returns an Italic font. Any other
        /// setStyle value yields a new Font with the style unchanged, and a null font is returned
        /// as null.
        /// </summary>
        public static Font FontStyling(Font font, FontStyle setStyle)
        {
            if (font != null)
            {
                FontStyle style = font.Style;

                if (setStyle == FontStyle.Bold)
                {
                    if ((style & FontStyle.Bold) == 0)
                        style |= FontStyle.Bold;
                    else
                        style &= ~FontStyle.Bold;
                }

                if (setStyle == FontStyle.Italic)
                {
                    if ((style & FontStyle.Italic) == 0)
                        style |= FontStyle.Italic;
                    else
                        style &= ~FontStyle.Italic;
                }

                if (setStyle == FontStyle.Underline)
                {
                    if ((style & FontStyle.Underline) == 0)
                        style |= FontStyle.Underline;
                    else
                        style &= ~FontStyle.Underline;
                }

                // Font objects cannot be modified, so the changed style needs a new instance.
                font = new Font(font, style);
            }
            return font;
        }

        /// <summary>
        /// Adds three top-level entries to the given menu: a "Text Kleur" submenu with the colour
        /// items, a "Text Stijl" submenu with Bold, Italic and Underline, and a "Spellingscontrole"
        /// item. Callers can add or remove further top-level items later through AddMenuItem and
        /// RemoveMenuItem.
        /// </summary>
        public void createMenu(ContextMenuStrip cMenu)
        {
            FSToolStripMenuItem colorByColorMenuItem = new FSToolStripMenuItem();
            FSToolStripMenuItem menuItem1 = new FSToolStripMenuItem();
            menuItem1.Text = "Blauw";
            menuItem1.Click += new EventHandler(menuItem_Click);
            FSToolStripMenuItem menuItem2 = new FSToolStripMenuItem();
            menuItem2.Text = "Geel";
            menuItem2.Click += new EventHandler(menuItem_Click);
            FSToolStripMenuItem menuItem3 = new FSToolStripMenuItem();
            menuItem3.Text = "Groen";
            menuItem3.Click += new EventHandler(menuItem_Click);
            FSToolStripMenuItem menuItem4 = new FSToolStripMenuItem();
            menuItem4.Text = "Rood";
            menuItem4.Click += new EventHandler(menuItem_Click);
            FSToolStripMenuItem menuItem6 = new FSToolStripMenuItem();
            menuItem6.Text = "Zwart";
            menuItem6.Click += new EventHandler(menuItem_Click);
            FSToolStripMenuItem menuItem7 = new FSToolStripMenuItem();
            menuItem7.Text = "Overige";
            menuItem7.Click += new EventHandler(menuItem_Click);

            FSToolStripMenuItem menuItemBold = new FSToolStripMenuItem();
            menuItemBold.Text = "Bold";
            menuItemBold.Click += new EventHandler(menuItem_Click);
            FSToolStripMenuItem menuItemItalic = new FSToolStripMenuItem();
            menuItemItalic.Text = "Italic";
            menuItemItalic.Click += new EventHandler(menuItem_Click);
            FSToolStripMenuItem menuItemUnderline = new FSToolStripMenuItem();
            menuItemUnderline.Text = "Underline";
            menuItemUnderline.Click += new EventHandler(menuItem_Click);

            FSToolStripMenuItem textByTextStyleMenu = new FSToolStripMenuItem();
            textByTextStyleMenu.DropDown = new ToolStripDropDown();
            textByTextStyleMenu.DropDown.Items.AddRange(new FSToolStripMenuItem[] { menuItemBold, menuItemItalic, menuItemUnderline });
            textByTextStyleMenu.Text = "Text Stijl";

            colorByColorMenuItem.DropDown = new ToolStripDropDown();
            colorByColorMenuItem.DropDown.Items.AddRange(new FSToolStripMenuItem[] { menuItem1, menuItem2, menuItem3, menuItem4, menuItem6, menuItem7 });
            colorByColorMenuItem.Text = "Text Kleur";

            var menuSpellCheck = new FSToolStripMenuItem();
            menuSpellCheck.Text = "Spellingscontrole";
            menuSpellCheck.Click += new EventHandler(menuItem14_Click);


            cMenu.Items.AddRange(new ToolStripItem[] {
                colorByColorMenuItem,
                textByTextStyleMenu,
                menuSpellCheck});
        }

        /// <summary>
        /// Spelling and grammar check through Word automation: a hidden Word instance is started,
        /// the plain text is copied into a new document, Word's grammar check runs, and the
        /// resulting text is written back. Word quits without saving, and the message box appears
        /// even when the text was empty.
        /// </summary>
        private void menuItem14_Click(Object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
            wordApp.Visible = false;

            wordApp.ShowWindowsInTaskbar = false;
            object missing = System.Reflection.Missing.Value;
            object falseObj = false;

            // An empty box skips the document entirely; Word is still started and quit.
            if (this.Text.Length > 0)
            {
                Microsoft.Office.Interop.Word.Document wrd = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref falseObj);
                wrd.Words.First.InsertBefore(this.Text);
                wrd.CheckGrammar();
                object start = 0;
                // Characters.Count includes the paragraph mark that ends every Word document, so
                // the range stops one short to exclude it. Example: "abc" gives Count 4, and the
                // range 0 to 3 returns "abc".
                object end = wrd.Characters.Count - 1;
                // Assigning Text loads plain text, so any formatting in the box is lost after a
                // check.
                this.Text = wrd.Range(ref start, ref end).Text;
            }

            ((Microsoft.Office.Interop.Word._Application)wordApp).Quit(ref falseObj, ref missing, ref missing);

            MessageBox.Show(this, "Controle uitgevoerd.");
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A linefeed character is marked handled so it is not inserted; carriage return and
            // all other characters pass through.
            if (e.KeyChar == '\n')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // In a multiline box, when the global delegate returns true, Enter becomes an input
            // key, so it reaches the control and inserts a new line instead of being processed as
            // a dialog key. A null delegate counts as false.
            if (this.Multiline && (Pelvirel.Controls.GlobalSettings.MultiLineTextBoxEnterNewLine?.Invoke() ?? false) && e.KeyCode == Keys.Enter)
            {
                e.IsInputKey = true;
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            // With a parent present, a wheel message is sent to the parent and skips the character
            // handling below. Without a parent it is processed normally.
            if (DisableScrolling)
            {
                // Catch the scrolling message
                if (m.Msg == WM_MOUSEWHEEL)
                {
                    // Send it to the parent control
                    if (this.Parent != null)
                    {
                        m.HWnd = this.Parent.Handle;
                        SendMessage(m.HWnd, m.Msg, m.WParam, m.LParam);
                        return;
                    }
                }
            }

            // Stays true unless Ctrl+Tab is caught; in that case the message never reaches the
            // base and no tab character is inserted.
            bool show = true;
            if (m.Msg == Win32.WM_CHAR)
            {
                char c = (char)m.WParam.ToInt32();
                // With EditInCaption on, the character is upper-cased inside the message itself
                // before the base inserts it, so 'a' is entered as 'A'.
                if (this.EditInCaption)
                {
                    c = char.ToUpper(c);
                    m.WParam = (IntPtr)c;
                }

                string key = char.ToUpper(c).ToString();
                // Ctrl must be the only modifier held; with Ctrl+Shift+Tab the equality fails and
                // the message is passed on.
                if (Control.ModifierKeys == Keys.Control && key == "\t")
                {
                    Italic();
                    show = false;
                }
            }
            if(show) base.WndProc(ref m);
        }

        /// <summary>
        /// Bold, Italic and Underline each toggle their style on the current selection, going
        /// character by character when the selection holds more than one font.
        /// </summary>
        public void Bold()
        {
            if (this.SelectionFont == null)
                ChangeStylingMultipleFonts(FontStyle.Bold);
            else
                this.SelectionFont = FontStyling(this.SelectionFont, FontStyle.Bold);
        }

        public void Italic()
        {
            if (this.SelectionFont == null)
                ChangeStylingMultipleFonts(FontStyle.Italic);
            else
                this.SelectionFont = FontStyling(this.SelectionFont, FontStyle.Italic);
        }

        public void Underline()
        {
            if (this.SelectionFont == null)
                ChangeStylingMultipleFonts(FontStyle.Underline);
            else
                this.SelectionFont = FontStyling(this.SelectionFont, FontStyle.Underline);
        }

        protected override void OnGotFocus(EventArgs e)
		{
            // With SelectAllOnFocus, gaining focus by any means, including the keyboard, selects
            // the whole text.
            if (this.SelectAllOnFocus)
            {
                this.SelectAll();
            }
			
			base.OnGotFocus(e);
		}

        protected override void OnClick(EventArgs e)
        {
            // Without this step a click after entering would only place the caret. The first click
            // selects all and sets clickFocus, so later clicks during the same visit place the
            // caret normally.
            if (!this.clickFocus && this.SelectAllOnFocus)
            {
                this.SelectAll();
                this.clickFocus = true;
            }
            base.OnClick(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Resets clickFocus so that the first click on the next visit selects all again.
            if (this.clickFocus && this.SelectAllOnFocus)
            {
                this.clickFocus = false;
            }
            base.OnLeave(e);
        }

        public static string ReplaceRtf(string rtfText)
        {
            // The marker may appear anywhere, not only at the start; the whole string is then
            // loaded as RTF and its plain text returned. Without the marker, or if loading throws
            // InvalidOperationException or ArgumentException (not valid RTF), the input comes back
            // unchanged.
            int rtfStart = rtfText.IndexOf("{\\rtf");
            if (rtfStart != -1)
            {
                try
                {
                    rtb.Rtf = rtfText;
                    rtfText = rtb.Text;
                }
                catch (System.InvalidOperationException)
                {
                }
                catch (System.ArgumentException)
                {
                }
            }
            return rtfText;
        }

        /// <summary>
        /// Inverse of ReplaceRtf: text without the RTF marker is loaded as plain text into the
        /// shared instance and its RTF is returned, while text that already contains the marker
        /// comes back unchanged. Null input throws at IndexOf.
        /// </summary>
        public static string ReplacePlain(string plainText)
        {
            int rtfStart = plainText.IndexOf("{\\rtf");
            if (rtfStart == -1)
            {
                rtb.Text = plainText;
                return rtb.Rtf;
            }
            else
                return plainText;
        }

        /// <summary>
        /// Collapses the selection to its start and then assigns SelectedText, so the text is
        /// inserted at the caret without deleting the selection. Example: "hello" with "ll"
        /// selected (start 2) and "X" inserted gives "heXllo".
        /// </summary>
        public void InsertText(string text)
        {
            Select(SelectionStart, 0);
            SelectedText = text;
        }

        /// <summary>
        /// Replaces each embedded picture group ({\pict ...}) and object group ({\object ...}) in
        /// the RTF with a numbered placeholder " &lt;Zie Bijlage n&gt; ". Numbering starts at
        /// bijlageid + 1, or at 1 when bijlageid is 0; with bijlageid 3 the first group becomes "
        /// &lt;Zie Bijlage 4&gt; ".
        /// </summary>
        public static string removeObjects(string rtf, int bijlageid)
        {
            int bijlageteller = 1;
            if (bijlageid != 0)
                bijlageteller = bijlageid + 1;

            // Regex pattern: a literal opening brace followed by \pict or by \object.
            string patroon = "\\{\\\\pict|\\{\\\\object";

            Match startPatroon1 = Regex.Match(rtf, patroon);
            while (startPatroon1.Success)
            {
                int accolades = 1;
                // Scanning starts two characters past the match, after the brace and backslash,
                // with the count already at 1 for the group's opening brace. Nested groups raise
                // and lower the count until the matching closing brace brings it to 0.
                for (int i = startPatroon1.Index + 2; i <= rtf.Length; i++)
                {
                    if (rtf[i] == '{')
                    {
                        accolades++;
                    }
                    else if (rtf[i] == '}')
                    {
                        accolades--;
                    }
                    if (accolades == 0)
                    {
                        // Removes everything from the opening brace through the matching closing
                        // brace, so nested groups inside the picture or object go with it.
                        rtf = rtf.Remove(startPatroon1.Index, (i - startPatroon1.Index) + 1);

                        rtf = rtf.Insert(startPatroon1.Index, " <Zie Bijlage " + bijlageteller.ToString() + "> ");
                        bijlageteller++;
                        break;
                    }
                }
                // The search restarts from the beginning of the string each time. The removed
                // group no longer matches and the placeholder has no brace, so the loop ends once
                // no such group is left.
                startPatroon1 = Regex.Match(rtf, patroon);
            }

            return rtf;
        }

        protected override void OnCreateControl()
		{
			// With VerticalAutoSize, the height is fitted before the base creation handling runs.
			if(VerticalAutoSize)
			{
				AutoSizeVertically();
			}

			base.OnCreateControl ();
		}

		protected override void OnResize(EventArgs e)
		{
			if(VerticalAutoSize)
			{
				AutoSizeVertically();
			}

			base.OnResize (e);
		}

		/// <summary>
		/// Fits the height to the text, in multiline mode only. The text is measured with word
		/// wrapping at the current client width and unlimited height, and then the border and a
		/// fixed correction are added. Example: Height 100 with ClientSize.Height 96 gives
		/// borderSize 4, and a measured height of 45 gives 45 + 4 + 7 = 56.
		/// </summary>
		protected virtual void AutoSizeVertically()
		{
			if(Multiline)
			{
				// The width is fixed to the client width and the height left unbounded, so
				// MeasureText wraps at the visible width and reports the full height.
				Size preferredSize = new Size(ClientSize.Width, int.MaxValue);
                TextFormatFlags flags = TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl;
				int correctionValue = 7;

                int borderSize = this.Height - ClientSize.Height;
                preferredSize = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font, preferredSize, flags);
				int newHeight = preferredSize.Height + borderSize + correctionValue;

                this.Height = newHeight;
			}
		}

        /// <summary>
        /// Removes the item only if it is currently in the context menu; an absent item is ignored.
        /// </summary>
        public void RemoveMenuItem(ToolStripMenuItem menuItemInvoegenKaart)
        {
            if(contextMenu1.Items.Contains(menuItemInvoegenKaart))
                contextMenu1.Items.Remove(menuItemInvoegenKaart);
        }

        /// <summary>
        /// Appends the item after the built-in entries created by createMenu.
        /// </summary>
        public void AddMenuItem(ToolStripMenuItem menuItemInvoegenKaart)
        {
            contextMenu1.Items.Add(menuItemInvoegenKaart);
        }

        #region ScrolledToBottom Event
        /// <summary>
        /// Raised after a key release, a wheel turn or a vertical scroll whenever the view is at
        /// the bottom, so it can fire repeatedly while the user stays there.
        /// </summary>
        public event EventHandler ScrolledToBottom;

        /// <summary>
        /// True when the scroll position plus the client height reaches the maximum of the vertical
        /// scroll range; the range minimum is discarded. Example: a maximum of 500 with client
        /// height 200 at position 300 gives 500 &gt;= 500, true, while position 250 gives false.
        /// </summary>
        public bool IsAtMaxScroll()
        {
            GetScrollRange(this.Handle, SB_VERT, out _, out int maxScroll);

            Point p = Point.Empty;
            SendMessage(this.Handle, EM_GETSCROLLPOS, 0, ref p);

            return p.Y + ClientSize.Height >= maxScroll;
        }

        protected virtual void OnScrolledToBottom(EventArgs e)
        {
            ScrolledToBottom?.Invoke(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Each of these three handlers runs the check before its base handler, and raises the
            // event every time the check passes.
            if (IsAtMaxScroll())
                OnScrolledToBottom(EventArgs.Empty);
            base.OnKeyUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (IsAtMaxScroll())
                OnScrolledToBottom(EventArgs.Empty);
            base.OnMouseWheel(e);
        }

        protected override void OnVScroll(EventArgs e)
        {
            if (IsAtMaxScroll())
                OnScrolledToBottom(EventArgs.Empty);
            base.OnVScroll(e);
        }
        #endregion
    }
}
