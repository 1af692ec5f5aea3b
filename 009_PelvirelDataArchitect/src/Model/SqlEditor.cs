/*
 * Turns a Scintilla control into a SQL editor, and Initialize must run once to set the lexer,
 * keyword lists, styles and event handlers. Afterwards, typed characters and Ctrl+Space show an
 * autocompletion list filtered from the words given to SetAutoCompleteWords. Ctrl+F opens a search
 * box whose Next event searches forward from the caret. Each UI update highlights the brace at the
 * caret together with its match. Autocompletion stays inactive until a word list has been set.
 */
using Pelvirel.Data.Architect.Windows;
using Pelvirel.Data.Architect.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ScintillaNET;

namespace Pelvirel.Data.Architect.Model
{
    class SqlEditor
    {
        private Scintilla editor;
        /// <summary>
        /// Read and cleared by Editor_KeyPress, so a true value swallows exactly one following key
        /// press.
        /// </summary>
        private bool cancelKeyPress;
        /// <summary>
        /// Last caret position seen by Editor_UpdateUI; brace highlighting is recomputed only when
        /// the caret has moved.
        /// </summary>
        private int lastCaretPos;
        private SearchText searchText;
        private IEnumerable<string> autoCompleteWords;

        /// <summary>
        /// Space-separated list for keyword set 0, which InitializeStyles colours through the Sql
        /// Word style.
        /// </summary>
        const string sqlKeywords = "select from where order by having top update insert delete into set as group values case when distinct using desc asc left right outer join full cross on in top start at then else end union all create table copy temporary temp drop except with do conflict nothing declare between inner exists limit";

        /// <summary>
        /// Keyword set 1, shown with the Sql Word2 style, which is coloured the same blue as set 0.
        /// </summary>
        const string sqlFunctions = @"and or not true false null count sum max min like is";

        internal SqlEditor(Scintilla editor)
        {
            this.editor = editor;
        }

        public void Initialize()
        {
            editor.ScrollWidth = 1;

            // Configure the default style
            editor.LexerName = "sql";
            // Margin 0 holds the line numbers at width 30; margin 1 is hidden by giving it zero
            // width.
            editor.Margins[0].Width = 30;
            editor.Margins[1].Width = 0;
            // Styles start non-bold; InitializeStyles can be called again later with true.
            this.InitializeStyles(false);
            
            editor.SetKeywords(0, sqlKeywords);
            editor.SetKeywords(1, sqlFunctions);

            // On char added (to enable autocomplete)
            editor.CharAdded += new EventHandler<CharAddedEventArgs>(Editor_CharAdded);

            // free ctrl+space for autocomplete
            editor.AssignCmdKey(Keys.Space | Keys.Control, Command.Null);
            this.editor.KeyDown += new KeyEventHandler(Editor_KeyDown);
            this.editor.KeyPress += new KeyPressEventHandler(Editor_KeyPress);
            editor.UpdateUI += Editor_UpdateUI;
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled takes the flag's value, then the flag is cleared so that only one KeyPress
            // is affected.
            e.Handled = this.cancelKeyPress;
            this.cancelKeyPress = false;
        }

        private void Editor_UpdateUI(object sender, UpdateUIEventArgs e)
        {
            var currentPos = editor.CurrentPosition;
            if (this.lastCaretPos != currentPos)
            {
                this.lastCaretPos = currentPos;
                int bracePos1 = -1;
                int bracePos2 = -1;

                // The character just before the caret is checked first, so with the caret between
                // ')' and '(' the ')' wins; at position 0 only the character at the caret is
                // checked.
                if (currentPos > 0 && IsBrace(editor.GetCharAt(currentPos - 1)))
                {
                    bracePos1 = (currentPos - 1);
                }
                else if (IsBrace(editor.GetCharAt(currentPos)))
                {
                    bracePos1 = currentPos;
                }

                if (bracePos1 >= 0)
                {
                    // BraceMatch returns InvalidPosition when a brace has no partner; that brace
                    // is then shown with the bad-brace style and the guide highlight is cleared.
                    bracePos2 = editor.BraceMatch(bracePos1);
                    if (bracePos2 == Scintilla.InvalidPosition)
                    {
                        editor.BraceBadLight(bracePos1);
                        editor.HighlightGuide = 0;
                    }
                    else
                    {
                        editor.BraceHighlight(bracePos1, bracePos2);
                        // Highlights the indentation guide at the column of the brace.
                        editor.HighlightGuide = editor.GetColumn(bracePos1);
                    }
                }
                else
                {
                    // Passing InvalidPosition twice clears any earlier brace highlight.
                    editor.BraceHighlight(Scintilla.InvalidPosition, Scintilla.InvalidPosition);
                    editor.HighlightGuide = 0;
                }
            }
        }

        /// <summary>
        /// Takes the int returned by GetCharAt and accepts only the six round, square and curly
        /// bracket characters.
        /// </summary>
        private static bool IsBrace(int c)
        {
            switch (c)
            {
                case '(':
                case ')':
                case '[':
                case ']':
                case '{':
                case '}':
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Resets all styles to Consolas 10, optionally bold, then reapplies the SQL colours and
        /// calls WindowsTheme.ResetEditorTheme last.
        /// </summary>
        public void InitializeStyles(bool bold)
        {
            // set the font for all stiles
            // first reset the default style
            editor.StyleResetDefault();
            editor.Styles[Style.Default].Font = "Consolas";
            editor.Styles[Style.Default].Size = 10;
            editor.Styles[Style.Default].Bold = bold;

            // if I don't call StyleClearAll all default styles are not changed
            editor.StyleClearAll();

            // Configure the SQL lexer styles
            editor.Styles[Style.LineNumber].ForeColor = Color.LightSteelBlue; // default line number color is too dark
            editor.Styles[Style.Sql.Default].ForeColor = Color.Black;
            editor.Styles[Style.Sql.Character].ForeColor = Color.OrangeRed;
            editor.Styles[Style.Sql.Word].ForeColor = Color.Blue;
            editor.Styles[Style.Sql.Word2].ForeColor = Color.Blue;
            editor.Styles[Style.Sql.Operator].ForeColor = Color.Blue;
            editor.Styles[Style.Sql.Comment].ForeColor = Color.Green;
            editor.Styles[Style.Sql.CommentLine].ForeColor = Color.Green;
            editor.IndentationGuides = IndentView.LookBoth;

            // Matched braces from Editor_UpdateUI get a yellow background.
            editor.Styles[Style.BraceLight].BackColor = Color.Yellow;

            WindowsTheme.ResetEditorTheme(editor);
        }

        /// <summary>
        /// On key down handler
        /// </summary>
        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // Ctrl+Space was unbound in Initialize, so here it opens autocompletion even when
                // nothing has been typed.
                if (e.KeyCode == Keys.Space)
                {
                    // Autocomplete
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    this.StartAutoComplete(true);
                }
                else if (e.KeyCode == Keys.F)
                {
                    // Each Ctrl+F creates a new SearchText window and hooks its Next event, and
                    // searchText then refers to the newest one.
                    this.searchText = new SearchText();
                    this.searchText.Next += this.SearchNext;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    this.searchText.Show(this.editor.FindForm());
                }
            }
        }

        private void SearchNext(object sender, EventArgs e)
        {
            this.SearchWordNext(this.searchText.Search);
        }

        private void Editor_CharAdded(object sender, CharAddedEventArgs e)
        {
            this.StartAutoComplete();
        }

        /// <summary>
        /// Lists the words that contain the text typed before the caret anywhere, ignoring case;
        /// e.g. typed ord lists both orders and vendorid, in sorted order.
        /// </summary>
        private void StartAutoComplete(bool always = false)
        {
            if (this.autoCompleteWords != null)
            {
                var currentPos = editor.CurrentPosition;
                var wordStartPos = editor.WordStartPosition(currentPos, true);

                // Display the autocompletion list
                var lenEntered = currentPos - wordStartPos;
                var enteredText = editor.GetTextRange(wordStartPos, lenEntered);
                // Shows at most 18 rows of the list at once.
                editor.AutoCMaxHeight = 18;
                // With no word before the caret, e.g. after a space, a typed character closes the
                // list; Ctrl+Space shows every word, since each word contains the empty string.
                if (always || lenEntered > 0)
                {
                    var matched = this.autoCompleteWords.Where(i => i.IndexOf(enteredText, StringComparison.InvariantCultureIgnoreCase) >= 0);
                    // Words are joined with single spaces, Scintilla's default list separator;
                    // null is passed when nothing matches.
                    var list = matched.Any() ? matched.Aggregate((a, b) => a + ' ' + b) : null;
                    editor.AutoCShow(lenEntered, list);
                }
                else
                {
                    editor.AutoCCancel();
                }
            }
        }

        public void SetAutoCompleteWords(IEnumerable<string> words)
        {
            // OrderBy is deferred, so the sort runs again each time StartAutoComplete enumerates;
            // null turns autocompletion off.
            this.autoCompleteWords = words?.OrderBy(i => i);
        }

        public bool IsAutocompleteOpened
        {
            get { return this.editor.AutoCActive; }
        }

        private void SearchWordNext(string text)
        {
            // The search starts one character past the caret and runs to the end, with no
            // wrap-around; SearchFlags.None ignores case.
            editor.TargetStart = editor.CurrentPosition + 1;
            editor.TargetEnd = editor.TextLength;
            editor.SearchFlags = SearchFlags.None;

            var pos = editor.SearchInTarget(text);
            // SearchInTarget returns -1 when nothing is found; because the search starts at
            // position 1 or later, every hit is positive.
            if (pos > 0)
            {
                editor.SelectionStart = pos;
                editor.SelectionEnd = pos + text.Length;
                editor.ScrollRange(pos, pos + text.Length);
            }
        }
    }
}
