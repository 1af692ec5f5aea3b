/*
 * Edits one connection model: BindTo copies the model's display name, data path, local-server flag
 * and login into the fields, and each field edit tells the owning ObjectInfo to refresh its save
 * commands. SaveChanges validates the fields, writes them back to the model, registers a new
 * database when the model has none, and saves the settings. CancelChanges rebinds the same model,
 * which discards the edits.
 */
using Pelvirel.Data.Architect.Configuration;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Plugin;
using Pelvirel.Data.Architect.Repository;
using Pelvirel.Windows.Forms;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms
{
	using Settings = Pelvirel.Data.Architect.Configuration.Settings;

	public partial class Connection : UserControl, IObjectInfoContent
	{
		private Model.Connection model;
		private ObjectInfo objectInfo;

		internal Connection(ObjectInfo objectInfo, Model.Connection model)
		{
			this.objectInfo = objectInfo;
			this.model = model;
			InitializeComponent();
			// A model without a Database has not been saved yet, so it gets the new-connection
			// title.
			Text = model.Database == null ? "New connection" : "Connection '" + model.DisplayName + "'";
			BindTo(model);
		}

		public void BindTo(Model.Connection model)
		{
			errorProvider.Clear();
			this.model = model;
			txtDisplayName.Text = model.DisplayName;
			txtDataPath.Text = model.DataPath;
			cbLocalServer.Checked = model.LocalServer;
			username.Text = model.Login ? .Username ?? "";
			password.Text = model.Login ? .Password ?? "";
			// Called after the assignments above, whose change handlers each pass true, so this
			// call without an argument is the last one made.
			objectInfo.UpdateUISaveCommands();
		}

		private void txtDisplayName_TextChanged(object sender, EventArgs e)
		{
			objectInfo.UpdateUISaveCommands(true);
		}

		private void txtDataPath_TextChanged(object sender, EventArgs e)
		{
			objectInfo.UpdateUISaveCommands(true);
		}

		private void cbLocalServer_CheckedChanged(object sender, EventArgs e)
		{
			objectInfo.UpdateUISaveCommands(true);
		}

		public void CancelChanges()
		{
			BindTo(model);
		}

		[SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "<Pending>")]
		public void SaveChanges()
		{
			errorProvider.Clear();
			// Both checks run before HasErrors is tested, so an empty name and a bad path are
			// flagged together.
			if (txtDisplayName.Text == "")
			{
				errorProvider.SetError(txtDisplayName, "Enter a display name.");
			}
			var DataPath = txtDataPath.Text;
			if (DataPath.StartsWith(@"\\"))
			{
				// Strips a port from a UNC path only for the existence check: "\\srv:5432\data"
				// becomes "\\srv" plus "\data", that is "\\srv\data". The model still gets the
				// unaltered text.
				var rx = new Regex(@"(?<host>\\\\[\w.\-]*)(?<port>:\d+)(?<rest>.*)", RegexOptions.Singleline);
				DataPath = rx.Match(DataPath).Success ? rx.Match(DataPath).Groups[1].Value + rx.Match(DataPath).Groups[3].Value : DataPath;
			}
			if (!Directory.Exists(DataPath) && !File.Exists(DataPath))
			{
				errorProvider.SetError(txtDataPath, "Enter an existing directory or file.");
			}
			if (!errorProvider.HasErrors)
			{
				model.DisplayName = txtDisplayName.Text;
				model.SetDataPath(txtDataPath.Text);
				model.LocalServer = cbLocalServer.Checked;
				// A login is kept only when both parts are set. Otherwise the stored login is
				// dropped and the session login starts empty.
				if (FString.IsSet(username.Text) && FString.IsSet(password.Text))
				{
					model.Login = new Model.Login { Username = username.Text, Password = password.Text };
				}
				else
				{
					model.Login = null;
					model.LoginSession = new Model.Login();
				}
				// First save of a new connection: it creates the database, adds it to the browser
				// and the saved connections, closes this editor and brings the browser forward.
				if (model.Database == null)
				{
					var db = Database.New(model);
					model.Database = db;
					ObjectBrowser.AddNewDatabase(db);
					Settings.Default.Connections.Add(model);
					objectInfo.Close();
					ObjectBrowser.Instance.Activate();
				}
				else if (model.Database ? .Node != null)
				{
					model.Database.Node.Text = model.DisplayName;
				}
				objectInfo.UpdateUISaveCommands();
				Settings.Default.Save();
			}
		}

		private void btnDataPathExplorer_Click(object sender, EventArgs e)
		{
			var openOfd = new OpenFileDialog
			{
				ValidateNames = false,
				ShowReadOnly = false,
				CheckPathExists = true,
				CheckFileExists = true,
				Filter = "Dictionary (*.add or postgres)|*.add;postgres.txt",
				Title = "Select data path",
			};
			if (openOfd.ShowDialog() == DialogResult.OK)
			{
				// Choosing a postgres.txt file stores its folder as the data path, while an .add
				// file is stored as chosen.
				txtDataPath.Text = openOfd.FileName.EndsWith("postgres.txt") ? Path.GetDirectoryName(openOfd.FileName) : openOfd.FileName;
			}
		}

		private void BtnResetLogin_Click(object sender, EventArgs e)
		{
			username.Text = "";
			password.Text = "";
		}

		private void Username_TextChanged(object sender, EventArgs e)
		{
			objectInfo.UpdateUISaveCommands(true);

		}

		private void Password_TextChanged(object sender, EventArgs e)
		{
			objectInfo.UpdateUISaveCommands(true);
		}
	}
}
