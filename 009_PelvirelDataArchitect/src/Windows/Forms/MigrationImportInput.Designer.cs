namespace Pelvirel.Data.Architect.Windows.Forms
{
    partial class MigrationImportInput
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox IncludeIni;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tableFilter;
        private System.Windows.Forms.NumericUpDown threads;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.TextBox destination;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelectDataAdt;
        private System.Windows.Forms.TextBox dataadt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox remoteServer;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Label label5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.IncludeIni = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tableFilter = new System.Windows.Forms.TextBox();
            this.threads = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnSelectDestination = new System.Windows.Forms.Button();
            this.destination = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectDataAdt = new System.Windows.Forms.Button();
            this.dataadt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.remoteServer = new System.Windows.Forms.CheckBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.threads)).BeginInit();
            this.SuspendLayout();
            // 
            // IncludeIni
            // 
            this.IncludeIni.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IncludeIni.Checked = true;
            this.IncludeIni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IncludeIni.Location = new System.Drawing.Point(11, 136);
            this.IncludeIni.Name = "IncludeIni";
            this.IncludeIni.Size = new System.Drawing.Size(236, 17);
            this.IncludeIni.TabIndex = 22;
            this.IncludeIni.Text = "Include INI folder:";
            this.IncludeIni.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Tables to Import (\';\' separated):";
            // 
            // tableFilter
            // 
            this.tableFilter.Location = new System.Drawing.Point(233, 104);
            this.tableFilter.Name = "tableFilter";
            this.tableFilter.Size = new System.Drawing.Size(415, 20);
            this.tableFilter.TabIndex = 20;
            // 
            // threads
            // 
            this.threads.Location = new System.Drawing.Point(233, 75);
            this.threads.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.threads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.threads.Name = "threads";
            this.threads.Size = new System.Drawing.Size(120, 20);
            this.threads.TabIndex = 19;
            this.threads.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Maximum Concurrent Threads:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(608, 309);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnImport.Location = new System.Drawing.Point(527, 309);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 16;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.Location = new System.Drawing.Point(654, 44);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(31, 23);
            this.btnSelectDestination.TabIndex = 15;
            this.btnSelectDestination.Text = "...";
            this.btnSelectDestination.UseVisualStyleBackColor = true;
            this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
            // 
            // destination
            // 
            this.destination.Location = new System.Drawing.Point(233, 46);
            this.destination.Name = "destination";
            this.destination.Size = new System.Drawing.Size(415, 20);
            this.destination.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Select *.csv source folder for migration import:";
            // 
            // btnSelectDataAdt
            // 
            this.btnSelectDataAdt.Location = new System.Drawing.Point(654, 179);
            this.btnSelectDataAdt.Name = "btnSelectDataAdt";
            this.btnSelectDataAdt.Size = new System.Drawing.Size(31, 23);
            this.btnSelectDataAdt.TabIndex = 24;
            this.btnSelectDataAdt.Text = "...";
            this.btnSelectDataAdt.UseVisualStyleBackColor = true;
            this.btnSelectDataAdt.Click += new System.EventHandler(this.btnSelectDataAdt_Click);
            // 
            // dataadt
            // 
            this.dataadt.Location = new System.Drawing.Point(233, 181);
            this.dataadt.Name = "dataadt";
            this.dataadt.Size = new System.Drawing.Size(415, 20);
            this.dataadt.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(207, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Select dataadt folder of \"old\" ADS system:";
            // 
            // remoteServer
            // 
            this.remoteServer.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.remoteServer.Location = new System.Drawing.Point(11, 217);
            this.remoteServer.Name = "remoteServer";
            this.remoteServer.Size = new System.Drawing.Size(342, 17);
            this.remoteServer.TabIndex = 26;
            this.remoteServer.Text = "Postgres server is remote (has no access to *.csv files):";
            this.remoteServer.UseVisualStyleBackColor = true;
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatabase.Location = new System.Drawing.Point(230, 9);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(23, 18);
            this.lblDatabase.TabIndex = 33;
            this.lblDatabase.Text = "...";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Database target:";
            // 
            // MigrationImportInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 344);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.remoteServer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSelectDataAdt);
            this.Controls.Add(this.dataadt);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MigrationImportInput";
            this.Text = "Migration Import Database";
            ((System.ComponentModel.ISupportInitialize)(this.threads)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
