/*
 * Adds, wraps or strips a pair of tags in a WinForms TextBox. If the selection already starts with
 * startTag and ends with endTag, both tags are removed. Any other selection is wrapped in the
 * tags. With no selection, an empty tag pair is inserted at the caret. Each path writes through
 * SelectedText, then moves the caret and focuses the box.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Pelvirel.Controls.FSCommonControls
{
    internal static class InjectOrSurroundService
    {
        internal static void InjectOrSurround(bool newlines, string startTag, string endTag, TextBox textBox)
        {            
            string text = textBox.Text;
            if (textBox.SelectionLength > 0)
            {
                // The length test keeps one short selection from matching both tags, e.g. tags
                // "**" and "**" with selection "**": both string checks pass, but 2 < 4, so the
                // text is wrapped instead.
                if (textBox.SelectedText.Length >= startTag.Length + endTag.Length
                    && textBox.SelectedText.StartsWith(startTag) && textBox.SelectedText.EndsWith(endTag))
                {
                    RemoveSurrounded(textBox, startTag, endTag);
                }
                else
                    SurroundSelection(newlines, startTag, endTag, textBox);
            }
            else
            {
                InjectAtCursor(newlines, startTag, endTag, textBox);
            }              
        }

        private static void RemoveSurrounded(TextBox textBox, string startTag, string endTag)
        {
            int selectionStart = textBox.SelectionStart;
            string selectedText = textBox.SelectedText;
            selectedText = selectedText.Remove(selectedText.Length - endTag.Length, endTag.Length);
            // Tail is cut before head, so the end index still counts from the unchanged string;
            // the Length check in the caller covers both removals.
            selectedText = selectedText.Remove(0, startTag.Length);
            textBox.SelectedText = selectedText;
            // SelectedText replacement began at selectionStart, so this puts the caret just after
            // the unwrapped text.
            textBox.Select(selectionStart + selectedText.Length, 0);
            textBox.Focus();
        }

        private static void InjectAtCursor(bool newlines, string startTag, string endTag, TextBox textBox)
        {
            var pos = textBox.SelectionStart;
            string tags;
            int offset = 0;
            if (newlines)
            {
                tags = $"\r\n{startTag}\r\n\r\n{endTag}\r\n";
                // The caret lands on the empty line between the tags, past the leading CRLF (2),
                // startTag and its CRLF (2); for "<b>" the offset is 7.
                offset = startTag.Length + 4;
            }
            else
            {
                tags = $"{startTag}{endTag}";
                offset = startTag.Length;
            }
            textBox.SelectedText = tags;
            textBox.Select(pos + offset, 0);
            textBox.Focus();
        }

        private static void SurroundSelection(bool newlines, string startTag, string endTag, TextBox textBox)
        {
            var selectionStart = textBox.SelectionStart;
            var selectionEnd = selectionStart + textBox.SelectionLength;
            var selectedText = textBox.SelectedText;
            string tags;
            if (newlines)
            {
                // The trailing empty element makes Join add a newline after endTag. No newline is
                // added before startTag.
                tags = string.Join(Environment.NewLine, startTag, selectedText, endTag, "");
            }
            else
            {
                tags = string.Join(string.Empty, startTag, selectedText, endTag);
            }
            textBox.SelectedText = tags;
            textBox.Select(selectionStart + tags.Length, 0);
            textBox.Focus();
        }

    }
}
