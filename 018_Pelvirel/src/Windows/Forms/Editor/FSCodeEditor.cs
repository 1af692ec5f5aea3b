/*
 * Adds a Ctrl+F search window to the Scintilla editor: the SearchText form raises Next and
 * Previous, which start a forward search just past the caret or a backward one from the selection
 * start. Both use Scintilla's target range, where SearchInTarget returns the match position or -1.
 */
using System;
using ScintillaNET;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Editor;

public class FSCodeEditor : Scintilla
{
    private SearchText searchText;

    private bool cancelKeyPress;

    public FSCodeEditor()
    {
        base.KeyDown += Editor_KeyDown;
        base.KeyPress += Editor_KeyPress;
    }

    /// <summary>
    /// Each Ctrl+F creates and shows a new SearchText owned by the editor's form.
    /// </summary>
    private void Editor_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.F)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            // SuppressKeyPress already removes the KeyPress that would follow Ctrl+F, so no press
            // is left for Editor_KeyPress to swallow.
            cancelKeyPress = false;

            searchText = new SearchText();

            searchText.Next += SearchNext;

            searchText.Previous += SearchText_Previous;

            searchText.Show(FindForm());
        }
    }

    private void SearchText_Previous(object sender, EventArgs e)
    {
        FindPrevious(searchText.Search);
    }

    private void SearchNext(object sender, EventArgs e)
    {
        SearchWordNext(searchText.Search);
    }

    /// <summary>
    /// Searches from one past the caret to the end, so with the caret at 10 the search begins at
    /// 11; a hit is selected and scrolled into view.
    /// </summary>
    private void SearchWordNext(string text)
    {
        TargetStart = CurrentPosition + 1;
        TargetEnd = TextLength;
        SearchFlags = SearchFlags.None;

        int textFound = SearchInTarget(text);

        if (textFound > 0)
        {
            SelectionStart = textFound;
            SelectionEnd = textFound + text.Length;

            ScrollRange(textFound, textFound + text.Length);
        }
    }

    private void SearchWordPrevious(string text)
    {
        TargetStart = CurrentPosition + 1;
        TargetEnd = 0;
        SearchFlags = SearchFlags.None;

        int textFound = SearchInTarget(text);

        if (textFound > 0)
        {
            SelectionStart = textFound;
            SelectionEnd = textFound + text.Length;

            ScrollRange(textFound, textFound + text.Length);
        }
    }

    /// <summary>
    /// Swallows at most one KeyPress: the flag is read once and then cleared.
    /// </summary>
    private void Editor_KeyPress(object sender, KeyPressEventArgs e)
    {
        e.Handled = cancelKeyPress;

        cancelKeyPress = false;
    }

    /// <summary>
    /// A target start above its end makes Scintilla search backwards, here down to 0; on a hit the
    /// target becomes the match, so SetSel selects it. Returns the position or -1.
    /// </summary>
    public int FindPrevious(string text)
    {
        SearchFlags = SearchFlags.None;

        TargetStart = Math.Min(CurrentPosition, AnchorPosition);
        TargetEnd = 0;

        int found = SearchInTarget(text);

        if (found >= 0)
        {
            SetSel(TargetStart, TargetEnd);
        }

        return found;
    }
}
