/*
 * Tool window that exposes the typed search text and raises Next from the button or F3, and
 * Previous from Shift+F3; Escape closes it.
 */
using System;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms;

public partial class SearchText : Form
{
    public SearchText()
    {
        InitializeComponent();
    }

    public string Search => search.Text;

    public event EventHandler Next;

    public event EventHandler Previous;

    /// <summary>
    /// KeyPreview, set in the designer, lets this handler see keys before the focused text box
    /// does.
    /// </summary>
    private void SearchText_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            if (e.Shift)
                Previous?.Invoke(this, EventArgs.Empty);
            else
                Next?.Invoke(this, EventArgs.Empty);
        }
        else if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    private void next_Click(object sender, EventArgs e)
    {
        Next?.Invoke(this, EventArgs.Empty);
    }
}
