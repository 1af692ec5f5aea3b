namespace Pelvirel.Data.Architect.Windows.Forms
{
	partial class DatabaseStatistics
	{
		private System.ComponentModel.IContainer components = null;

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
			Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo1 = new Pelvirel.Windows.Forms.Grid.StyleInfo();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.grid = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
			this.lblVersion = new System.Windows.Forms.ToolStripLabel();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.lblVersion});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.toolStrip1.Size = new System.Drawing.Size(911, 31);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnRefresh
			// 
			this.btnRefresh.AutoToolTip = false;
			this.btnRefresh.Image = global::Pelvirel.Data.Architect.Properties.Resources.icons8_Refresh_24;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(74, 28);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
			// 
			// grid
			// 
			this.grid.BackColor = System.Drawing.SystemColors.Control;
			this.grid.DefaultFixedRowHeight = 24;
			this.grid.DefaultRowHeight = 20;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grid.FSStyle = Pelvirel.Windows.Forms.Grid.SeltaTroStyle.Flat;
			this.grid.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grid.HasGridLines = false;
			this.grid.HasSortOrder = true;
			this.grid.Issortable = true;
			this.grid.IsSortableUnfrozenColumn = true;
			this.grid.IsSorted = false;
			this.grid.Location = new System.Drawing.Point(0, 31);
			this.grid.Margin = new System.Windows.Forms.Padding(0);
			this.grid.MinColumnWidth = ((short)(0));
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.Size = new System.Drawing.Size(911, 683);
			this.grid.TabIndex = 4;
			styleInfo1.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
			styleInfo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			styleInfo1.BackgroundText = "";
			styleInfo1.BackgroundTextColor = System.Drawing.Color.LightGray;
			styleInfo1.CellValueType = typeof(string);
			styleInfo1.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Normal;
			styleInfo1.CheckBoxHas3States = false;
			styleInfo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			styleInfo1.HeaderColor = System.Drawing.Color.Empty;
			styleInfo1.Invisible = false;
			styleInfo1.MaxLength = 0;
			styleInfo1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			styleInfo1.TextFont = new Pelvirel.Application.Views.GridControl.Styles.Font("Tahoma", 8F);
			styleInfo1.ValueType = typeof(string);
			this.grid.TableStyle = styleInfo1;
			// 
			// lblVersion
			// 
			this.lblVersion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(0, 28);
			// 
			// DatabaseStatistics
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(911, 714);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.toolStrip1);
			this.Name = "DatabaseStatistics";
			this.Text = "Database statistics";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		internal Pelvirel.Windows.Forms.Grid.SeltaTroControl grid;
		private System.Windows.Forms.ToolStripLabel lblVersion;
	}
}
