/*
 * Checks that Ctrl+F in the SQL editor does not swallow the next key typed. A Scintilla subclass
 * raises key events directly, SqlEditor.Initialize wires the editor, and the search window that
 * Ctrl+F opens is closed. A plain A key must then come through neither suppressed nor handled.
 */
using System.Linq;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using ScintillaNET;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    public class SqlEditorKeyTests
    {
        /// <summary>An editor that takes key presses as Windows Forms hands them to it.</summary>
        private sealed class KeyedEditor : Scintilla
        {
            /// <summary>
            /// Raises KeyDown on the control and returns the args, so the test can read the
            /// SuppressKeyPress that a handler set.
            /// </summary>
            public KeyEventArgs Down(Keys keys)
            {
                var e = new KeyEventArgs(keys);
                OnKeyDown(e);
                return e;
            }

            public KeyPressEventArgs Press(char c)
            {
                var e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e;
            }
        }

        [Fact]
        public void The_first_character_typed_after_Ctrl_F_reaches_the_editor()
        {
            using var editor = new KeyedEditor();
            new SqlEditor(editor).Initialize();

            // Ctrl+F opens the search window and suppresses its own key press.
            Assert.True(editor.Down(Keys.Control | Keys.F).SuppressKeyPress);
            // Single fails unless the shortcut opened exactly one search window; closing it leaves
            // the editor to take the next keys.
            System.Windows.Forms.Application.OpenForms.OfType<SearchText>().Single().Close();

            Assert.False(editor.Down(Keys.A).SuppressKeyPress);
            Assert.False(editor.Press('a').Handled);
        }
    }
}
