/*
 * Edits a connection for a new database inside a host info pane. BindTo copies the connection into
 * the controls, and any edit flags unsaved changes through the host. SaveChanges validates the
 * input, writes the values back, creates the dictionary and registers the connection in the saved
 * settings. CancelChanges reverts by rebinding, since the connection object is only written after
 * validation passes.
 */
using System.Text.RegularExpressions;
using Pelvirel.Data.Architect.Configuration;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    using Settings = Pelvirel.Data.Architect.Configuration.Settings;

    public partial class NewDatabase : UserControl, IObjectInfoContent
    {
        Model.Connection model;
        /// <summary>
        /// This is the host pane. Every call on it goes through ?. so the control also works
        /// without one.
        /// </summary>
        ObjectInfo objectInfo;

        internal NewDatabase(ObjectInfo objectInfo, Model.Connection model)
        {
            this.objectInfo = objectInfo;
            this.model = model;

            InitializeComponent();

            Text = "New database";

            BindTo(model);
        }

        public void BindTo(Model.Connection model)
        {
            errorProvider.Clear();

            this.model = model;

            txtDisplayName.Text = model.DisplayName;
            txtDataPath.Text = model.DataPath;
            cbLocalServer.Checked = model.LocalServer;
            postgres.Checked = model.Postgres;

            // Setting the controls above raises their change events, which mark changes as
            // unsaved; this final call clears that flag after loading.
            objectInfo?.UpdateUISaveCommands(false);
        }

        private void txtDisplayName_TextChanged(object sender, EventArgs e)
        {
            objectInfo?.UpdateUISaveCommands(true);
        }

        private void txtDataPath_TextChanged(object sender, EventArgs e)
        {
            objectInfo?.UpdateUISaveCommands(true);
        }

        void cbLocalServer_CheckedChanged(object sender, EventArgs e)
        {
            objectInfo?.UpdateUISaveCommands(true);
        }

        public void CancelChanges()
        {
            BindTo(model);
        }

        public void SaveChanges()
        {
            // Errors from an earlier attempt are cleared so that HasErrors reflects only this
            // run's checks; nothing is saved while any error is set.
            errorProvider.Clear();

            if (txtDisplayName.Text == "")
            {
                errorProvider.SetError(txtDisplayName, "Enter a display name.");
            }
            else if (Settings.Default.Connections.Any(i => !ReferenceEquals(i, model) && i.DisplayName == txtDisplayName.Text && i.DataPath != txtDataPath.Text))
            {
                // The connection being edited is excluded by reference, and a matching name is
                // tolerated when the other connection has the same data path. For example, an
                // entry "Main" at path A rejects "Main" with path B but accepts "Main" with path
                // A.
                errorProvider.SetError(txtDisplayName, "Enter a display name that is not already in use.");
            }

            var dataPath = txtDataPath.Text;
            if (dataPath.StartsWith("\\\\"))
            {
                // For a UNC path with a port, the port is dropped for the existence check only.
                // "\\srv:5432\data" splits into host "\\srv", port ":5432" and rest "\data", and
                // becomes "\\srv\data". Without a port the match fails and the path is kept.
                var regex = new Regex("(?<host>\\\\\\\\[\\w.\\-]*)(?<port>:\\d+)(?<rest>.*)", RegexOptions.Singleline);
                dataPath = regex.Match(dataPath).Success
                                ? regex.Match(dataPath).Groups[1].Value + regex.Match(dataPath).Groups[3].Value
                                : dataPath;
            }

            // Fires when the Advantage dictionary file already exists. An existing folder is used:
            // its postgres.txt names the server (see CreateNewDictionary and --newdb).
            if (!postgres.Checked && File.Exists(dataPath.EndsWith(".add", StringComparison.InvariantCultureIgnoreCase) ? dataPath : dataPath.AddBackSlash() + "pelvirel.add"))
            {
                errorProvider.SetError(txtDataPath, "Enter a not existing directory or file.");
            }

            if (!errorProvider.HasErrors)
            {
                // These fields are written before Model.Database.New below, which receives this
                // connection.
                model.Postgres = postgres.Checked;

                var newDataPath = txtDataPath.Text;
                // For Advantage a folder path is turned into a dictionary file path by appending
                // "pelvirel.add"; PostgreSQL paths are kept unchanged.
                if (!model.Postgres &&
                    !newDataPath.EndsWith(".add", StringComparison.InvariantCultureIgnoreCase))
                {
                    //no add given but folder
                    newDataPath = newDataPath.AddBackSlash() + "pelvirel.add";
                }

                model.DisplayName = txtDisplayName.Text;
                model.SetDataPath(newDataPath);
                model.LocalServer = cbLocalServer.Checked;

                var db = Model.Database.New(model);
                // If this throws, the connection is neither added to the settings nor saved.
                db.GetRepo().CreateNewDictionary(model.Postgres, prepareForRestore.Checked);

                //Add connection setting
                if (!Settings.Default.Connections.Any(i => i.DisplayName == model.DisplayName))
                {
                    // Without an attached database, a new one is created, shown in the object
                    // browser and added to the settings, and the pane closes. With one, only its
                    // browser node is renamed.
                    if (model.Database == null)
                    {
                        var database = Model.Database.New(model);
                        model.Database = database;
                        ObjectBrowser.AddNewDatabase(database);

                        //add connection to Settings if All went well
                        Settings.Default.Connections.Add(model);

                        objectInfo?.Close();
                        ObjectBrowser.Instance?.Activate();
                    }
                    else
                    {
                        if (model.Database?.Node != null)
                        {
                            model.Database.Node.Text = model.DisplayName;
                        }
                    }
                }

                objectInfo?.UpdateUISaveCommands(false);
                // The settings are saved whenever validation passed, including when nothing new
                // was registered.
                Settings.Default.Save();
            }
        }

        private void btnDataPathExplorer_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                CheckPathExists = true,
                Filter = "Dictionary (*.add)|*.add;postgres.txt",
                Title = "Select data path",
                ShowReadOnly = false
            };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtDataPath.Text = dlg.FileName;
            }
        }
    }
}
