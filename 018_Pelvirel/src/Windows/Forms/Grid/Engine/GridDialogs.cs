using System.Windows.Forms;
using Pelvirel.Grid.Controls.ExtraKolommen;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Asks for the password that guards a grid function (the column layout); OK only when the typed
    /// text equals it.
    /// </summary>
    public class Password : Form
    {
        private readonly string expected;
        private readonly TextBox box = new TextBox { UseSystemPasswordChar = true, Dock = DockStyle.Top };

        public Password(string expected)
        {
            this.expected = expected ?? string.Empty;
            Text = "Wachtwoord";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(260, 60);
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Check();
            Controls.Add(ok);
            Controls.Add(box);
            AcceptButton = ok;
        }

        /// <summary>Closes with OK when the typed text is the password; otherwise the box is cleared.</summary>
        public bool Check()
        {
            if (box.Text == expected)
            {
                DialogResult = DialogResult.OK;
                return true;
            }
            box.Clear();
            return false;
        }
    }

    /// <summary>
    /// Lets the user choose which columns a grid shows: one check per column, in the grid's order.
    /// OK gives the columns their new visibility and lays the grid out again.
    /// </summary>
    public class Win_GridColumnSettings : Form
    {
        private readonly SeltaTroControl grid;
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public Win_GridColumnSettings(SeltaTroControl grid, ColumnStyleInfoCollection columns, IExtraKolommen extraKolommen, bool usingTemplateColumns)
        {
            this.grid = grid;
            Text = "Kolommen";
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 320);
            foreach (ColumnStyleInfo column in columns)
                list.Items.Add(new ColumnItem(column), column.Visible);
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            ok.Click += (s, e) => Apply();
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public void SetLocation(Point screenPoint)
        {
            Location = screenPoint;
        }

        /// <summary>Gives each column the visibility its check shows and updates the grid.</summary>
        public void Apply()
        {
            for (int i = 0; i < list.Items.Count; i++)
                ((ColumnItem)list.Items[i]).Column.Visible = list.GetItemChecked(i);
            grid.UpdateColumns();
        }

        private sealed class ColumnItem
        {
            public ColumnItem(ColumnStyleInfo column) => Column = column;
            public ColumnStyleInfo Column { get; }
            public override string ToString() => string.IsNullOrEmpty(Column.HeaderText) ? Column.HeaderId : Column.HeaderText;
        }
    }

    /// <summary>Edits the value of a grid's current cell in a text box; OK gives the cell the new text.</summary>
    public class Win_GridValueEditor : Form
    {
        private readonly SeltaTroControl grid;
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public Win_GridValueEditor(SeltaTroControl grid)
        {
            this.grid = grid;
            Text = "Waarde";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 200);
            GridCell cell = grid.CurrentCell;
            box.Text = Convert.ToString(grid.GetCellValueRaw(cell.ColIndex - 1, cell.RowIndex));
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(box);
            Controls.Add(ok);
        }

        public string Value => box.Text;

        /// <summary>Shows the editor for the current cell of a grid that is not read-only.</summary>
        public static void Start(SeltaTroControl grid)
        {
            if (grid == null || grid.ReadOnly || grid.CurrentCell.IsEmpty)
                return;
            using (var editor = new Win_GridValueEditor(grid))
            {
                if (editor.ShowDialog(grid.FindForm()) == DialogResult.OK)
                    grid.SetCurrentCellValue(editor.Value, true);
            }
        }
    }

    /// <summary>Paints a TimeSpanChecked cell: its time as text, as a text cell does.</summary>
    public class TimeSpanCheckedCellPainter : TextBoxCellPainter
    {
    }
}
