/*
 * Dockable panel that edits the name and SQL statement of one database view and writes them back
 * to the database. Initialize loads a View into the name box and the Scintilla editor, and the
 * initializing flag keeps that loading from counting as an edit. Later edits to either control
 * enable Save and Cancel through OnModified. Save first validates the name. Inside one connection
 * transaction it then drops the old view if an existing view was renamed, creates the new one, and
 * rolls back and shows the message on any exception. Only after a successful commit is the model
 * View updated, attached to the tree if it has no node, and the form reloaded.
 */
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Properties;
using ScintillaNET;
using View = Pelvirel.Data.Architect.Model.View;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    using Resources = Pelvirel.Data.Architect.Properties.Resources;

    public class ViewProperties : FSDockContent, IDatabaseView
    {
        View view;
        SqlEditor sqlEditor;
        bool initializing;
        /// <summary>
        /// Nullable so the first UpdateUISaveCommands call always differs and sets both buttons:
        /// Initialize passing false on a fresh form disables Save and Cancel.
        /// </summary>
        private bool? modified;

        public ViewProperties()
        {
            InitializeComponent();
            this.Icon = Icon.FromHandle(Resources.icons8_TableView_16.GetHicon());
            Main.Instance.Theme.ApplyTo(toolStrip1);

            // Margins 0 and 1 get zero width, so only the five-pixel padding on each side frames
            // the SQL text.
            sqlEditor = new SqlEditor(editor);
            sqlEditor.Initialize();
            editor.ExtraAscent = 3;
            editor.Margins[0].Width = 0;
            editor.Margins[1].Width = 0;
            editor.Margins.Left = 5;
            editor.Margins.Right = 5;
        }

        Database IDatabaseView.Database => view.Database;

        /// <summary>
        /// Must run before the form is shown, since OnShown and the Database property read view;
        /// Cancel and a successful Save call it again to reset the controls and disable the
        /// buttons.
        /// </summary>
        internal void Initialize(View modelView)
        {
            initializing = true;
            view = modelView;
            var db = modelView.Database;
            lblPostgresText.Visible = false;

            if (db != null)
            {
                this.Text = modelView.Name + " / " + db.Name + " / " + db.GetRepo().GetConnection().GetServerNaam() + " Properties";

                // The dialect hint shows only for Postgres databases; a view without a database
                // gets neither server details nor the hint.
                lblPostgresText.Visible = db.IsPostgres();
            }
            else
            {
                this.Text = modelView.Name + " Properties";
            }

            UpdateUISaveCommands(false);
            txtViewName.Text = view.ViewName;
            editor.Text = view.Sql;
            errorProvider.Clear();
            if (view.IsNewView)
            {
                txtViewName.Focus();
                txtViewName.SelectAll();
            }

            initializing = false;
        }

        private void UpdateUISaveCommands(bool modified)
        {
            if (this.modified != modified)
            {
                this.modified = modified;
                btnSave.Enabled = modified;
                btnCancel.Enabled = modified;
            }
        }

        private void OnModified()
        {
            // Text set programmatically by Initialize raises the same change events as typing, so
            // it is ignored here.
            if (initializing) return;
            UpdateUISaveCommands(true);
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (view.IsNewView)
            {
                txtViewName.Focus();
                txtViewName.SelectAll();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Discard all changes made to this view?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Initialize(view);
            }
        }

        private bool ValidateViewName()
        {
            // && binds tighter than ||, so the collision check runs only when the text differs
            // from the stored name; keeping the current name never collides, while an empty name
            // or one containing a space always fails.
            bool fail = string.IsNullOrEmpty(txtViewName.Text)
               || txtViewName.Text.Contains(" ")
               || txtViewName.Text != view.ViewName && view.Database.ContainsTable(txtViewName.Text);
            if (fail)
            {
                errorProvider.SetError(txtViewName, "This name is already in use or it is an invalid view name.");
                txtViewName.Focus();
                txtViewName.SelectAll();
            }
            return !fail;
        }

        private bool ValidateUI()
        {
            return ValidateViewName();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void SaveChanges()
        {
            view.Database.GetRepo().GetConnection();

            bool ok = false;

            Pelvirel.Data.Meta.View tableToSave = null;
            try
            {
                if (ValidateUI())
                {
                    tableToSave = new Pelvirel.Data.Meta.View
                    {
                        Name = this.txtViewName.Text,
                        Statement = this.editor.Text,
                        Comment = null
                    };

                    var dict = view.Database.GetRepo().GetDictionary();

                    // Drop and create share one transaction, so if the create fails after a
                    // renamed view was dropped, the drop is rolled back as well.
                    view.Database.GetRepo().GetConnection().BeginTransaction();
                    if (!view.IsNewView && tableToSave.Name != view.Name)
                    {
                        dict.DropView(new Pelvirel.Data.Meta.View { Name = view.Name });
                    }
                    dict.CreateView(tableToSave);
                    view.Database.GetRepo().GetConnection().CommitTransaction();

                    ok = true;
                }
            } catch (Exception ex)
            {
                view.Database.GetRepo().GetConnection().RollbackTransaction();
                // ok stays false here, so the model and the form keep the user's unsaved edits.
                MessageBox.Show(ex.Message);
            }
            if (ok)
            {
                // The model is changed only after the commit, so a failed save leaves the View as
                // it was.
                view.Name = view.ViewName = tableToSave.Name;
                view.Sql = tableToSave.Statement;
                view.Comment = tableToSave.Comment;

                // A view without a tree node is new; it is added to the database and activated,
                // while an existing one only has its node caption follow the rename.
                if (view.Node == null)
                {
                    view.Database.AddNewView(view);

                    view.Activate();
                } else
                {
                    view.Node.Text = tableToSave.Name;
                }

                Initialize(view);
            }
        }

        private void txtViewName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A name edit counts as a change only when the box loses focus with text that differs
            // from the saved name; each editor change counts at once through editor_TextChanged.
            if (view.ViewName != this.txtViewName.Text)
            {
                OnModified();
            }
        }
        private void editor_TextChanged(object sender, EventArgs e)
        {
            OnModified();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            btnSave = new ToolStripButton();
            btnCancel = new ToolStripButton();
            errorProvider = new FSErrorProvider();
            txtViewName = new FSTextBox();
            fsLabel1 = new FSLabel();
            fsLabel2 = new FSLabel();
            editor = new Scintilla();
            lblPostgresText = new FSLabel();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(24, 24);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnSave, btnCancel });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(3, 0, 3, 0);
            toolStrip1.Size = new Size(898, 31);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.AutoSize = false;
            btnSave.AutoToolTip = false;
            btnSave.Image = Resources.icons8_Save_24;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(59, 28);
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.AutoToolTip = false;
            btnCancel.Image = Resources.icons8_Cancel_24;
            btnCancel.ImageTransparentColor = Color.Magenta;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(71, 28);
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // txtViewName
            // 
            txtViewName.CharacterCasing = CharacterCasing.Upper;
            txtViewName.Location = new Point(103, 35);
            txtViewName.Name = "txtViewName";
            txtViewName.Size = new Size(189, 20);
            txtViewName.TabIndex = 9;
            txtViewName.Validating += txtViewName_Validating;
            // 
            // fsLabel1
            // 
            fsLabel1.AutoSize = true;
            fsLabel1.GeenThemeColors = false;
            fsLabel1.Image = null;
            fsLabel1.Location = new Point(12, 38);
            fsLabel1.Name = "fsLabel1";
            fsLabel1.Size = new Size(64, 13);
            fsLabel1.TabIndex = 10;
            fsLabel1.Text = "View Name:";
            // 
            // fsLabel2
            // 
            fsLabel2.AutoSize = true;
            fsLabel2.GeenThemeColors = false;
            fsLabel2.Image = null;
            fsLabel2.Location = new Point(12, 65);
            fsLabel2.Name = "fsLabel2";
            fsLabel2.Size = new Size(84, 13);
            fsLabel2.TabIndex = 11;
            fsLabel2.Text = "View Statement:";
            // 
            // editor
            // 
            editor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            editor.BorderStyle = ScintillaNET.BorderStyle.None;
            editor.ExtraAscent = 3;
            editor.LexerName = "sql";
            editor.Location = new Point(12, 81);
            editor.Margins.Left = 5;
            editor.Margins.Right = 5;
            editor.Name = "editor";
            editor.ScrollWidth = 109;
            editor.Size = new Size(874, 446);
            editor.TabIndex = 12;
            editor.TextChanged += editor_TextChanged;
            // 
            // lblPostgresText
            // 
            lblPostgresText.AutoSize = true;
            lblPostgresText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblPostgresText.GeenThemeColors = false;
            lblPostgresText.Image = null;
            lblPostgresText.Location = new Point(101, 64);
            lblPostgresText.Name = "lblPostgresText";
            lblPostgresText.Size = new Size(437, 13);
            lblPostgresText.TabIndex = 13;
            lblPostgresText.Text = "Use Postgres SQL dialect as input. Use Query Tab for translation from ADS.";
            lblPostgresText.Visible = false;
            // 
            // ViewProperties
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(898, 539);
            Controls.Add(lblPostgresText);
            Controls.Add(editor);
            Controls.Add(fsLabel2);
            Controls.Add(txtViewName);
            Controls.Add(fsLabel1);
            Controls.Add(toolStrip1);
            Name = "ViewProperties";
            Text = "View Properties";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal ToolStrip toolStrip1;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancel;
        private FSErrorProvider errorProvider;
        private FSTextBox txtViewName;
        private FSLabel fsLabel1;
        private FSLabel fsLabel2;
        /// <summary>
        /// Its text is what SaveChanges sends as the view Statement.
        /// </summary>
        private Scintilla editor;
        private FSLabel lblPostgresText;
    }
}
