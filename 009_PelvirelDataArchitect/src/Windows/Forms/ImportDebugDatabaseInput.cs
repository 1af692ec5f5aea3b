/*
 * A dialog that collects settings for importing a folder of CSV files into a database: the source
 * folder, a thread count, a table filter, whether to include the INI folder, a bin folder or zip
 * file, and whether the server is remote. Callers can preset values through the properties and
 * SetDatabase, show the form, then read the properties back. When the form is shown with
 * ShowDialog, Import closes it with OK and Cancel closes it with Cancel, because both buttons
 * carry a DialogResult.
 */
using Pelvirel.Data.Architect.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    public class ImportDebugDatabaseInput : Form
    {
        private IContainer components;
        private CheckBox IncludeIni;
        private Label label4;
        private TextBox tableFilter;
        /// <summary>
        /// InitializeComponent limits this control to 1 through 16, so setting Threads outside that
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown threads;
        private Label label2;
        private Button btnCancel;
        private Button btnImport;
        private Button btnSelectDestination;
        private TextBox destination;
        private Label label1;
        private Button btnSelectDataAdt;
        private TextBox binfolder;
        private Label label3;
        private CheckBox remoteServer;
        private Label lblDatabase;
        private Label label5;

        public string ImportFolder
        {
            get { return this.destination.Text; }
            set { this.destination.Text = value; }
        }
        public int Threads
        {
            get { return (int) this.threads.Value; }
            set { this.threads.Value = value; }
        }
        /// <summary>
        /// The meaning is inverted: the box starts checked, so NoIni is false until the user
        /// unchecks it.
        /// </summary>
        public bool NoIni
        {
            get { return !this.IncludeIni.Checked; }
            set { this.IncludeIni.Checked = !value; }
        }
        /// <summary>
        /// The raw text is returned unsplit, for example "orders;customers".
        /// </summary>
        public string TableFilter
        {
            get { return this.tableFilter.Text; }
            set { this.tableFilter.Text = value; }
        }
        public string BinFolder
        {
            get { return this.binfolder.Text; }
            set { this.binfolder.Text = value; }
        }
        public bool RemoteServer
        {
            get { return this.remoteServer.Checked; }
            set { this.remoteServer.Checked = value; }
        }

        public ImportDebugDatabaseInput()
        {
            this.InitializeComponent();
        }

        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            var dialog = new FolderBrowserDialog();
            dialog.ShowNewFolderButton = false;
            dialog.Description = "Select destination folder for migration import.";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.destination.Text = dialog.SelectedPath;
            }
        }

        private void btnSelectDataAdt_Click(object sender, EventArgs e)
        {
            // A folder browser cannot pick a file, so a zip path that the label allows must be
            // typed into the box.
            var dialog = new FolderBrowserDialog();
            dialog.ShowNewFolderButton = false;
            dialog.Description = "Select DataAdt folder for migration import.";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.binfolder.Text = dialog.SelectedPath;
            }
        }   

        internal void SetDatabase(Database db)
        {
            // Both db and db.Server are dereferenced, so neither may be null; a database named
            // sales on host1 shows 'sales' on 'host1'.
            this.lblDatabase.Text = $"'{db.Name}' on '{db.Server.Name}'";
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        internal void HideDataAdt()
        {
            this.binfolder.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit around the NumericUpDown hold back its value checks until Minimum,
        /// Maximum and Value have all been set.
        /// </summary>
        private void InitializeComponent()
        {
            this.IncludeIni = new CheckBox();
            this.label4 = new Label();
            this.tableFilter = new TextBox();
            this.threads = new NumericUpDown();
            this.label2 = new Label();
            this.btnCancel = new Button();
            this.btnImport = new Button();
            this.btnSelectDestination = new Button();
            this.destination = new TextBox();
            this.label1 = new Label();
            this.btnSelectDataAdt = new Button();
            this.binfolder = new TextBox();
            this.label3 = new Label();
            this.remoteServer = new CheckBox();
            this.lblDatabase = new Label();
            this.label5 = new Label();
            ((ISupportInitialize) this.threads).BeginInit();
            this.SuspendLayout();

            this.IncludeIni.CheckAlign = ContentAlignment.MiddleRight;
            this.IncludeIni.Checked = true;
            this.IncludeIni.CheckState = CheckState.Checked;
            this.IncludeIni.Location = new Point(11, 136);
            this.IncludeIni.Name = "IncludeIni";
            this.IncludeIni.Size = new Size(236, 17);
            this.IncludeIni.TabIndex = 22;
            this.IncludeIni.Text = "Include INI folder:";
            this.IncludeIni.UseVisualStyleBackColor = true;

            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 107);
            this.label4.Name = "label4";
            this.label4.Size = new Size(152, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Tables to Import (';' separated):";

            this.tableFilter.Location = new Point(233, 104);
            this.tableFilter.Name = "tableFilter";
            this.tableFilter.Size = new Size(415, 20);
            this.tableFilter.TabIndex = 20;

            this.threads.Location = new Point(233, 75);
            this.threads.Maximum = 16;
            this.threads.Minimum = 1;
            this.threads.Name = "threads";
            this.threads.Size = new Size(120, 20);
            this.threads.TabIndex = 19;
            this.threads.Value = 1;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(151, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Maximum Concurrent Threads:";

            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(608, 309);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;

            this.btnImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnImport.DialogResult = DialogResult.OK;
            this.btnImport.Location = new Point(527, 309);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(75, 23);
            this.btnImport.TabIndex = 16;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;

            this.btnSelectDestination.Location = new Point(654, 44);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new Size(31, 23);
            this.btnSelectDestination.TabIndex = 15;
            this.btnSelectDestination.Text = "...";
            this.btnSelectDestination.UseVisualStyleBackColor = true;
            this.btnSelectDestination.Click += new EventHandler(this.btnSelectDestination_Click);

            this.destination.Location = new Point(233, 46);
            this.destination.Name = "destination";
            this.destination.Size = new Size(415, 20);
            this.destination.TabIndex = 14;

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(222, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Select *.csv source folder for migration import:";

            this.btnSelectDataAdt.Location = new Point(654, 179);
            this.btnSelectDataAdt.Name = "btnSelectDataAdt";
            this.btnSelectDataAdt.Size = new Size(31, 23);
            this.btnSelectDataAdt.TabIndex = 24;
            this.btnSelectDataAdt.Text = "...";
            this.btnSelectDataAdt.UseVisualStyleBackColor = true;
            this.btnSelectDataAdt.Click += new EventHandler(this.btnSelectDataAdt_Click);

            this.binfolder.Location = new Point(233, 181);
            this.binfolder.Name = "binfolder";
            this.binfolder.Size = new Size(415, 20);
            this.binfolder.TabIndex = 23;

            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 184);
            this.label3.Name = "label3";
            this.label3.Size = new Size(111, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Bin folder (or *.zip file):";

            this.remoteServer.CheckAlign = ContentAlignment.MiddleRight;
            this.remoteServer.Location = new Point(11, 217);
            this.remoteServer.Name = "remoteServer";
            this.remoteServer.Size = new Size(342, 17);
            this.remoteServer.TabIndex = 26;
            this.remoteServer.Text = "Postgres server is remote (has no access to *.csv files):";
            this.remoteServer.UseVisualStyleBackColor = true;

            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblDatabase.Location = new Point(230, 9);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new Size(23, 18);
            this.lblDatabase.TabIndex = 33;
            this.lblDatabase.Text = "...";

            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 15);
            this.label5.Name = "label5";
            this.label5.Size = new Size(86, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Database target:";

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(695, 344);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.remoteServer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSelectDataAdt);
            this.Controls.Add(this.binfolder);
            this.Controls.Add(this.IncludeIni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tableFilter);
            this.Controls.Add(this.threads);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnSelectDestination);
            this.Controls.Add(this.destination);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDebugDatabaseInput";
            this.Text = "Migration Import Database";
            ((ISupportInitialize) this.threads).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
