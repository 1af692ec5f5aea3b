// Stand-in for ScintillaNET (not served): the Scintilla editor as a plain multi-line text box. It
// keeps the text, the caret and selection, the search target, styles and margins as settings, brace
// matching, an autocomplete list and the events the callers use; there is no syntax colouring (so
// keywords and lit braces are not kept).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum BorderStyle { None, FixedSingle, Fixed3D }
    public enum WrapMode { None, Word }
    public enum Phases { One }
    public enum Technology { DirectWrite }
    public enum IndentView { LookBoth }
    public enum Command { Null = 2172 }

    /// <summary>Only None is asked for: a search that ignores case.</summary>
    public enum SearchFlags { None = 0 }

    /// <summary>
    /// Carries no character, unlike ScintillaNET's CharAddedEventArgs, which gives the added
    /// character in Char.
    /// </summary>
    public class CharAddedEventArgs : EventArgs
    {
    }

    public class UpdateUIEventArgs : EventArgs
    {
    }

    /// <summary>A style's look: font, size, weight and colours.</summary>
    public class Style
    {
        public const int Default = 32;
        public const int LineNumber = 33;
        public const int BraceLight = 34;
        public const int BraceBad = 35;

        public static class Sql
        {
            public const int Default = 0;
            public const int Comment = 1;
            public const int CommentLine = 2;
            public const int Word = 5;
            public const int Character = 7;
            public const int Operator = 10;
            public const int Word2 = 16;
        }

        public Color BackColor { get; set; } = SystemColors.Window;
        public Color ForeColor { get; set; } = SystemColors.WindowText;
        public string Font { get; set; } = "Consolas";
        public int Size { get; set; } = 10;
        public bool Bold { get; set; }

        internal void CopyFrom(Style other)
        {
            BackColor = other.BackColor;
            ForeColor = other.ForeColor;
            Font = other.Font;
            Size = other.Size;
            Bold = other.Bold;
        }
    }

    public class StyleCollection
    {
        private readonly Dictionary<int, Style> styles = new Dictionary<int, Style>();
        private readonly Scintilla owner;

        internal StyleCollection(Scintilla owner) => this.owner = owner;

        public Style this[int index]
        {
            get
            {
                if (!styles.TryGetValue(index, out Style style))
                    styles[index] = style = new Style();
                return style;
            }
        }

        internal IEnumerable<Style> All => styles.Values;
        internal void Clear() => styles.Clear();
    }

    public class Margin
    {
        public int Width { get; set; }
    }

    public class MarginCollection
    {
        private readonly Margin[] margins = { new Margin { Width = 16 }, new Margin { Width = 16 }, new Margin(), new Margin(), new Margin() };

        public Margin this[int index] => margins[index];

        /// <summary>The blank space left of the text, in pixels.</summary>
        public int Left { get; set; } = 1;

        /// <summary>The blank space right of the text, in pixels.</summary>
        public int Right { get; set; } = 1;
    }

    /// <summary>The editor: a multi-line text box with Scintilla's positions, search target and braces.</summary>
    public class Scintilla : TextBox
    {
        public const int InvalidPosition = -1;

        private readonly Dictionary<Keys, Command> commandKeys = new Dictionary<Keys, Command>();
        private ListBox autoCompleteList;
        private int autoCompleteStart;

        public Scintilla()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            Styles = new StyleCollection(this);
            Margins = new MarginCollection();
        }

        public event EventHandler<CharAddedEventArgs> CharAdded;
        public event EventHandler<UpdateUIEventArgs> UpdateUI;

        public StyleCollection Styles { get; }
        public MarginCollection Margins { get; }

        public new BorderStyle BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyle.None : base.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
            set => base.BorderStyle = value == BorderStyle.None ? System.Windows.Forms.BorderStyle.None : value == BorderStyle.FixedSingle ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public WrapMode WrapMode
        {
            get => WordWrap ? WrapMode.Word : WrapMode.None;
            set => WordWrap = value != WrapMode.None;
        }

        public bool HScrollBar
        {
            get => ScrollBars == ScrollBars.Both || ScrollBars == ScrollBars.Horizontal;
            set => ScrollBars = value ? (VScrollBar ? ScrollBars.Both : ScrollBars.Horizontal) : (VScrollBar ? ScrollBars.Vertical : ScrollBars.None);
        }

        public bool VScrollBar
        {
            get => ScrollBars == ScrollBars.Both || ScrollBars == ScrollBars.Vertical;
            set => ScrollBars = value ? (HScrollBar ? ScrollBars.Both : ScrollBars.Vertical) : (HScrollBar ? ScrollBars.Horizontal : ScrollBars.None);
        }

        public string LexerName { get; set; }
        public int ScrollWidth { get; set; }
        public int ExtraAscent { get; set; }
        public Phases PhasesDraw { get; set; }
        public Technology Technology { get; set; }
        public IndentView IndentationGuides { get; set; }
        public int HighlightGuide { get; set; }
        public SearchFlags SearchFlags { get; set; }
        public int TargetStart { get; set; }
        public int TargetEnd { get; set; }
        public int AutoCMaxHeight { get; set; } = 5;

        public int TextLength => Text.Length;

        /// <summary>The caret: the end of the selection the user is moving.</summary>
        public int CurrentPosition
        {
            // The caret is always taken as the selection end and the anchor as its start, so a
            // selection made backwards reports its ends swapped; Scintilla keeps the caret and the
            // anchor apart, and the caret may lie before the anchor.
            get => SelectionStart + SelectionLength;
            set => Select(Math.Max(0, Math.Min(value, TextLength)), 0);
        }

        /// <summary>The other end of the selection.</summary>
        public int AnchorPosition => SelectionStart;

        public int SelectionEnd
        {
            get => SelectionStart + SelectionLength;
            set => SelectionLength = Math.Max(0, Math.Min(value, TextLength) - SelectionStart);
        }

        public void SetSel(int anchorPos, int currentPos)
        {
            int start = Math.Max(0, Math.Min(anchorPos, currentPos));
            int end = Math.Min(TextLength, Math.Max(anchorPos, currentPos));
            Select(start, end - start);
        }

        public void GotoPosition(int position)
        {
            CurrentPosition = position;
            ScrollToCaret();
        }

        public void ScrollCaret() => ScrollToCaret();

        public void ScrollRange(int secondary, int primary)
        {
            int keep = SelectionStart, length = SelectionLength;
            // Only primary is scrolled into view and secondary is ignored, whereas Scintilla also
            // tries to bring secondary into view.
            Select(Math.Max(0, Math.Min(primary, TextLength)), 0);
            ScrollToCaret();
            Select(keep, length);
        }

        public void ClearAll() => Text = string.Empty;

        /// <summary>
        /// Searches the target (TargetStart to TargetEnd; an end before the start searches backwards),
        /// ignoring case. On a match the target becomes the match and its start is returned, otherwise -1.
        /// </summary>
        public int SearchInTarget(string text)
        {
            if (string.IsNullOrEmpty(text))
                return -1;
            string all = Text;
            int start = Math.Max(0, Math.Min(TargetStart, all.Length));
            int end = Math.Max(0, Math.Min(TargetEnd, all.Length));
            const StringComparison comparison = StringComparison.OrdinalIgnoreCase;
            int found;
            if (end >= start)
            {
                found = all.IndexOf(text, start, comparison);
                if (found >= 0 && found + text.Length > end)
                    found = -1;
            }
            else
            {
                found = start == 0 ? -1 : all.LastIndexOf(text, start - 1, comparison);
                if (found >= 0 && found < end)
                    found = -1;
            }
            if (found >= 0)
            {
                TargetStart = found;
                TargetEnd = found + text.Length;
            }
            return found;
        }

        public int GetCharAt(int position) => position >= 0 && position < TextLength ? Text[position] : 0;

        public string GetTextRange(int position, int length)
        {
            position = Math.Max(0, Math.Min(position, TextLength));
            length = Math.Max(0, Math.Min(length, TextLength - position));
            return Text.Substring(position, length);
        }

        /// <summary>The column of a position: its distance from the start of its line.</summary>
        public int GetColumn(int position)
        {
            string all = Text;
            position = Math.Max(0, Math.Min(position, all.Length));
            int lineStart = position == 0 ? 0 : all.LastIndexOf('\n', position - 1) + 1;
            // Counts characters, so a tab counts as one column, whereas Scintilla's GetColumn
            // widens each tab to the tab width.
            return position - lineStart;
        }

        /// <summary>The start of the word a position lies in (or after, with onlyWordCharacters).</summary>
        public int WordStartPosition(int position, bool onlyWordCharacters)
        {
            string all = Text;
            position = Math.Max(0, Math.Min(position, all.Length));
            // onlyWordCharacters is ignored; in Scintilla a false value also lets the start move
            // back over a run of whitespace or punctuation.
            while (position > 0 && (char.IsLetterOrDigit(all[position - 1]) || all[position - 1] == '_'))
                position--;
            return position;
        }

        /// <summary>The position of the brace that matches the one at position, or InvalidPosition.</summary>
        public int BraceMatch(int position)
        {
            const string open = "([{<", close = ")]}>";
            string all = Text;
            if (position < 0 || position >= all.Length)
                return InvalidPosition;
            char c = all[position];
            int o = open.IndexOf(c), k = close.IndexOf(c);
            if (o < 0 && k < 0)
                return InvalidPosition;
            char self = c, other = o >= 0 ? close[o] : open[k];
            int step = o >= 0 ? 1 : -1, depth = 0;
            for (int i = position; i >= 0 && i < all.Length; i += step)
            {
                if (all[i] == self) depth++;
                else if (all[i] == other && --depth == 0) return i;
            }
            return InvalidPosition;
        }

        /// <summary>
        /// Does nothing here, whereas Scintilla draws the two positions in the BraceLight style and
        /// removes the highlight when both are InvalidPosition.
        /// </summary>
        public void BraceHighlight(int position1, int position2)
        {
        }

        public void BraceBadLight(int position)
        {
        }

        public void SetKeywords(int set, string words)
        {
        }

        public void AssignCmdKey(Keys keyDefinition, Command sciCommand) => commandKeys[keyDefinition] = sciCommand;

        /// <summary>Sets every style back to the look of the Default style.</summary>
        public void StyleResetDefault()
        {
            // Drops every style, so each one comes back with this stub's built-in look, whereas
            // Scintilla resets only the Default style.
            Styles.Clear();
        }

        /// <summary>Gives every style the look of the Default style.</summary>
        public void StyleClearAll()
        {
            Style def = Styles[Style.Default];
            // Only styles already fetched are changed, so a style first fetched later gets the
            // built-in look rather than Default's; Scintilla copies Default into every style.
            foreach (Style style in Styles.All.ToList())
                if (!ReferenceEquals(style, def))
                    style.CopyFrom(def);
            BackColor = def.BackColor;
            ForeColor = def.ForeColor;
            Font = new Font(def.Font, def.Size, def.Bold ? FontStyle.Bold : FontStyle.Regular);
        }

        public bool AutoCActive => autoCompleteList != null && autoCompleteList.Visible;

        /// <summary>Shows the words (space separated) to complete the lengthEntered characters before the caret with.</summary>
        public void AutoCShow(int lengthEntered, string list)
        {
            if (string.IsNullOrEmpty(list))
            {
                AutoCCancel();
                return;
            }
            if (autoCompleteList == null)
            {
                autoCompleteList = new ListBox { Visible = false, IntegralHeight = true };
                autoCompleteList.DoubleClick += (s, e) => AutoCComplete();
                Controls.Add(autoCompleteList);
            }
            autoCompleteStart = CurrentPosition - lengthEntered;
            autoCompleteList.Items.Clear();
            autoCompleteList.Items.AddRange(list.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            autoCompleteList.Height = Math.Min(AutoCMaxHeight, autoCompleteList.Items.Count) * autoCompleteList.ItemHeight + 4;
            Point caret = GetPositionFromCharIndex(Math.Max(0, Math.Min(CurrentPosition, TextLength - 1)));
            autoCompleteList.Location = new Point(caret.X, caret.Y + Font.Height);
            // Always selects the first word, whereas Scintilla selects the first word that starts
            // with the entered characters and follows further typing.
            autoCompleteList.SelectedIndex = 0;
            autoCompleteList.Visible = true;
        }

        public void AutoCCancel()
        {
            if (autoCompleteList != null)
                autoCompleteList.Visible = false;
        }

        /// <summary>Replaces the typed part of the word with the chosen one.</summary>
        private void AutoCComplete()
        {
            if (!AutoCActive || autoCompleteList.SelectedItem == null)
                return;
            string word = (string)autoCompleteList.SelectedItem;
            int end = CurrentPosition;
            Select(autoCompleteStart, end - autoCompleteStart);
            SelectedText = word;
            AutoCCancel();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (commandKeys.TryGetValue(e.KeyData, out Command command) && command == Command.Null)
            {
                // A key assigned to Null does nothing in the editor; the handlers still see it.
                base.OnKeyDown(e);
                e.SuppressKeyPress = true;
                return;
            }
            if (AutoCActive)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                    case Keys.Tab:
                        AutoCComplete();
                        e.Handled = e.SuppressKeyPress = true;
                        return;
                    case Keys.Escape:
                        AutoCCancel();
                        e.Handled = e.SuppressKeyPress = true;
                        return;
                    case Keys.Down:
                        autoCompleteList.SelectedIndex = Math.Min(autoCompleteList.Items.Count - 1, autoCompleteList.SelectedIndex + 1);
                        e.Handled = true;
                        return;
                    case Keys.Up:
                        autoCompleteList.SelectedIndex = Math.Max(0, autoCompleteList.SelectedIndex - 1);
                        e.Handled = true;
                        return;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar))
                BeginInvokeCharAdded();
        }

        private void BeginInvokeCharAdded()
        {
            // The character is in the text only after the key press has been handled.
            if (IsHandleCreated)
                BeginInvoke(new Action(() => CharAdded?.Invoke(this, new CharAddedEventArgs())));
            else
                CharAdded?.Invoke(this, new CharAddedEventArgs());
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateUI?.Invoke(this, new UpdateUIEventArgs());
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            UpdateUI?.Invoke(this, new UpdateUIEventArgs());
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            UpdateUI?.Invoke(this, new UpdateUIEventArgs());
        }
    }
}
