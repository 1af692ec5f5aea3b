/*
 * Collects options for a migration import into a chosen database: a CSV source folder, a thread
 * count, a semicolon-separated table list, whether to include the INI folder, a data folder and
 * whether the server is remote. The caller calls SetDatabase, optionally calls HideDataAdt, then
 * shows the dialog and reads the properties, which take their values straight from the controls.
 */
using System.ComponentModel;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms;

public partial class MigrationImportInput : Form
{
    public MigrationImportInput()
    {
        InitializeComponent();
    }

    public string DestinationPath => destination.Text;

    public int Threads => (int)threads.Value;

    public bool NoIni => !IncludeIni.Checked;

    public string TableFilter => tableFilter.Text;

    string? dataAdtPath;
    /// <summary>
    /// A value assigned here takes precedence over the text box; while it is null, the text box
    /// text is returned.
    /// </summary>
    public string? DataAdtPath
    {
        get => dataAdtPath ?? dataadt.Text;
        set => dataAdtPath = value;
    }

    public bool RemoteServer => remoteServer.Checked;

    void btnSelectDestination_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog dlg = new()
        {
            ShowNewFolderButton = false,
            Description = "Select destination folder for migration import.",
        };

        if (dlg.ShowDialog() == DialogResult.OK)
        {
            destination.Text = dlg.SelectedPath;
        }
    }

    void btnSelectDataAdt_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog dlg = new()
        {
            ShowNewFolderButton = false,
            Description = "Select DataAdt folder for migration import.",
        };

        if (dlg.ShowDialog() == DialogResult.OK)
        {
            dataadt.Text = dlg.SelectedPath;
        }
    }

    internal void SetDatabase(Database db)
    {
        lblDatabase.Text = $"'{db.Name}' on '{db.Server.Name}'";
        // The default is half the processor count, clamped to 1..Maximum (16). For example, 8
        // cores give 4, 1 core gives 0 which becomes 1, and 40 cores give 20 which becomes 16.
        threads.Value = Math.Min(threads.Maximum, Math.Max(1, Environment.ProcessorCount > 0 ? Environment.ProcessorCount / 2 : 1));
    }
    protected override void OnClosing(CancelEventArgs e)
    {
        base.OnClosing(e);

        if (DialogResult == DialogResult.OK)
        {
            // HideDataAdt disables this box, which skips the check below.
            if (dataadt.Enabled)
            {
                if (!FString.IsSet(DataAdtPath) ||
                    (!File.Exists($"{DataAdtPath}\\Bin\\Pelvirel.Dictionary.dll") &&
                     !File.Exists($"{DataAdtPath}\\Bin\\Bravora.Dictionary.dll")))
                {
                    MessageBox.Show("DataAdt folder does not contain a /Bin/ containing a Pelvirel.Dictionary.dll (or Bravora.Dictionary.dll).");

                    dataadt.SelectAll();
                    dataadt.Focus();

                    // Cancelling the close keeps the dialog open with the folder text selected for
                    // correction. The Cancel button closes without this check because its result
                    // is not OK.
                    e.Cancel = true;
                }
            }
        }
    }

    internal void HideDataAdt()
    {
        dataadt.Enabled = false;
    }
}
