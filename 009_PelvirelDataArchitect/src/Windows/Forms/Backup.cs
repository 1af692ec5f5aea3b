/*
 * Builds a pg_dump command line from the chosen database's connection and the dialog's options,
 * and the caller reads it back through GetCLI. Create reuses one shared form and binds it to a
 * database, which builds the command for the first time. Each option handler rebuilds the whole
 * text from the current control values. So the command box always matches the controls, and any
 * hand edit is lost on the next change.
 */
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.NonClient;
using System;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms;

public partial class Backup : BorderlessForm
{
	#region Private Declarations
	private Database database;
	/// <summary>
	/// Shared across calls to Create, so options entered earlier are still set when the dialog is
	/// reopened for another database.
	/// </summary>
	private static Backup instance;
	#endregion

	#region Constructor and Destructor
	internal Backup()
	{
		InitializeComponent();

		title.Text = "Database";
		title.PrefixText = "Backup";
	}
	#endregion

	#region Properties
	public string DestinationFolder
	{
		get { return destinationFolder.Text; }
	}

	public int Jobs
	{
		get { return (int)jobs.Value; }
	}

	public int CompressionLevel
	{
		get { return (int)compressionLevel.Value; }
	}

	public string Username
	{
		get { return username.Text; }
	}
	#endregion

	#region Methods
	private void SetDatabase(Database database)
	{
		this.database = database;
		UpdateCLI();
	}

	/// <summary>
	/// Use this instead of the constructor: UpdateCLI reads database.Connection, so a database must
	/// be bound before any option handler runs.
	/// </summary>
	internal static Backup Create(Database database)
	{
		if (instance == null)
			instance = new Backup();

		instance.SetDatabase(database);

		return instance;
	}

	protected override void OnShown(EventArgs e)
	{
		base.OnShown(e);

		destinationFolder.Focus();
	}
	#endregion

	#region EventHandlers
	private void btnSaveFileDialog_Click(object sender, System.EventArgs e)
	{
		// Folder mode picks a directory for pg_dump's directory format; otherwise a single file is
		// picked for the custom format.
		if (folderBackup.Checked == true)
		{
			if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
				destinationFolder.Text = folderBrowserDialog.SelectedPath;
				UpdateCLI();
			}
		}
		else
		{
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				destinationFolder.Text = saveFileDialog.FileName;
				UpdateCLI();
			}
		}
	}

	private void ok_Click(object sender, System.EventArgs e)
	{
		// An empty path is the only thing that keeps the dialog open; the path is not otherwise
		// checked.
		if (destinationFolder.Text != "")
			DialogResult = DialogResult.OK;
		else
			destinationFolder.Focus();
	}

	private void UpdateCLI()
	{
		var sb = new System.Text.StringBuilder();
		sb.Append("pg_dump");
		sb.Append($" --host={database.Connection.DbConnInfo.Server}");
		// A port of 0 is treated as unset, and PostgreSQL's default 5432 is written instead.
		sb.Append($" --port={(database.Connection.DbConnInfo.Port != 0 ? database.Connection.DbConnInfo.Port : 5432)}");
		sb.Append($" --dbname=\"{database.Connection.DbConnInfo.Database}\"");
		sb.Append($" --username={Username}");
		if (cbPasswordManual.Checked == false)
			sb.Append($" --no-password");
		if (cbVerbose.Checked == true)
			sb.Append($" --verbose");
		sb.Append($" --format={(folderBackup.Checked ? "d" : "c")}");
		sb.Append($" --file=\"{DestinationFolder}\"");
		// Jobs is enabled only while folder backup is checked, because pg_dump runs parallel jobs
		// only with the directory format.
		if (jobs.Enabled)
			sb.Append($" --jobs={Jobs}");
		sb.Append($" --compress={CompressionLevel}");
		// Unchecked, the fhisbak tables are still dumped as structure, but their rows are left
		// out.
		if (cbFhisbak.Checked == false)
			sb.Append($" --exclude-table-data fhisbak.*");
		// Each semicolon-separated name is trimmed and lower-cased and excludes the data of four
		// tables; for example, "horder" gives public.horder, public.horder_blob, fhisbak.horder
		// and fhisbak.horder_blob.
		if (excludeTables.Checked == true)
			foreach (var tbl in excludedTables.Text.Split(';'))
			{
				sb.Append($" --exclude-table-data public.{tbl.Trim().ToLower()}");
				sb.Append($" --exclude-table-data public.{tbl.Trim().ToLower()}_blob");
				sb.Append($" --exclude-table-data fhisbak.{tbl.Trim().ToLower()}");
				sb.Append($" --exclude-table-data fhisbak.{tbl.Trim().ToLower()}_blob");
			}

		commandline.Text = sb.ToString();
	}

	private void destinationFolder_Validated(object sender, EventArgs e)
		=> UpdateCLI();

	private void jobs_ValueChanged(object sender, EventArgs e)
		=> UpdateCLI();

	private void compressionLevel_ValueChanged(object sender, EventArgs e)
		=> UpdateCLI();

	private void username_Validated(object sender, EventArgs e)
		=> UpdateCLI();

	private void password_Validated(object sender, EventArgs e)
		=> UpdateCLI();

	/// <summary>
	/// Returns the box as it stands, including any hand edits made since the last rebuild.
	/// </summary>
	internal string GetCLI()
	{
		return commandline.Text;
	}

	private void folderBackup_CheckedChanged(object sender, EventArgs e)
	{
		jobs.Enabled = folderBackup.Checked;
		UpdateCLI();
	}

	private void CbPasswordManual_CheckedChanged(object sender, EventArgs e)
		=> UpdateCLI();

	private void CbVerbose_CheckedChanged(object sender, EventArgs e)
		=> UpdateCLI();

	private void CbFhisbak_CheckedChanged(object sender, EventArgs e)
		=> UpdateCLI();

	private void excludeTables_CheckedChanged(object sender, EventArgs e)
	{
		// The table list can be edited only while exclusion is on, and its text is used only in
		// that state.
		excludedTables.Enabled = excludeTables.Checked;
		UpdateCLI();
	}

	private void excludedTables_Validated(object sender, EventArgs e)
		=> UpdateCLI();
	#endregion
}
