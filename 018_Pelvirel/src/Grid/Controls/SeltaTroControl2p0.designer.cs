using System.Windows.Forms;

namespace Pelvirel.Grid.Controls
{
    public partial class SeltaTroControl2p0
    {
        private System.ComponentModel.IContainer components = null;

        private Pelvirel.Windows.Forms.Grid.SeltaTroControl oBrowser;
        private FSPanel pnlButtons;
        private Button btnRemove;
        private FSButton btnAdd;
        private FSPanel fsPanel1;
        private FSTextBox txtSearchBar;
        private FSPanel pnlSearchBar;
        private FSButton btnAdvancedFilter;
        private FSButton btnClearFilter;
        private FSPanel pnlBottom;
        private FSLabel lblAantalItems;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeltaTroControl2p0));
            Pelvirel.Windows.Forms.Grid.StyleInfo styleInfo = new Pelvirel.Windows.Forms.Grid.StyleInfo();
            this.oBrowser = new Pelvirel.Windows.Forms.Grid.SeltaTroControl();
            this.pnlButtons = new System.Windows.Forms.FSPanel();
            this.pnlSearchBar = new System.Windows.Forms.FSPanel();
            this.txtSearchBar = new System.Windows.Forms.FSTextBox();
            this.btnAdvancedFilter = new System.Windows.Forms.FSButton();
            this.btnClearFilter = new System.Windows.Forms.FSButton();
            this.fsPanel1 = new System.Windows.Forms.FSPanel();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.FSButton();
            this.pnlBottom = new System.Windows.Forms.FSPanel();
            this.lblAantalItems = new System.Windows.Forms.FSLabel();
            ((System.ComponentModel.ISupportInitialize)(this.oBrowser)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.pnlSearchBar.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // oBrowser
            // 
            this.oBrowser.DefaultFixedRowHeight = 26;
            this.oBrowser.DefaultRowHeight = 23;
            this.oBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oBrowser.DPIFactor =
                        new System.Drawing.SizeF(0F, 0F);
            this.oBrowser.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.oBrowser.HasGridLines = false;
            this.oBrowser.HasSortOrder = true;
            this.oBrowser.IsSorted = false;
            this.oBrowser.LetGridDoTheSorting = false;
            this.oBrowser.Location = new System.Drawing.Point(2, 37);
            this.oBrowser.MinColumnWidth = 0;
            this.oBrowser.Name = "oBrowser";
            this.oBrowser.Size = new System.Drawing.Size(746, 326);
            this.oBrowser.TabIndex = 0;
            styleInfo.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
            styleInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            styleInfo.CellValueType = typeof(string);
            styleInfo.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Normal;
            styleInfo.CheckBoxHas3States = false;
            styleInfo.ForeColor = System.Drawing.Color.Black;
            styleInfo.HeaderColor = System.Drawing.Color.Empty;
            styleInfo.Invisible = false;
            styleInfo.MaxLength = 0;
            styleInfo.TextColor =
                        System.Drawing.Color.Black;
            styleInfo.ValueType = typeof(string);
            this.oBrowser.TableStyle = styleInfo;
            this.oBrowser.Text = "seltaTroControl1";
            this.oBrowser.CellDoubleClick += new Pelvirel.Windows.Forms.Grid.GridCellClickEventHandler(oBrowser_CellDoubleClick);
            this.oBrowser.ActiveRowChanged += oBrowser_ActiveRowChanged;
            this.oBrowser.KeyDown += new System.Windows.Forms.KeyEventHandler(oBrowser_KeyDown);
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlButtons.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlButtons.Controls.Add(this.pnlSearchBar);
            this.pnlButtons.Controls.Add(this.fsPanel1);
            this.pnlButtons.Controls.Add(this.btnRemove);
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(2, 2);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(746, 35);
            this.pnlButtons.TabIndex = 1;
            // 
            // pnlSearchBar
            // 
            this.pnlSearchBar.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlSearchBar.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlSearchBar.AutoSize = true;
            this.pnlSearchBar.Controls.Add(this.txtSearchBar);
            this.pnlSearchBar.Controls.Add(this.btnAdvancedFilter);
            this.pnlSearchBar.Controls.Add(this.btnClearFilter);
            this.pnlSearchBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSearchBar.Location = new System.Drawing.Point(376, 0);
            this.pnlSearchBar.Name = "pnlSearchBar";
            this.pnlSearchBar.Size = new System.Drawing.Size(370, 35);
            this.pnlSearchBar.TabIndex = 4;
            // 
            // txtSearchBar
            // 
            this.txtSearchBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSearchBar.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtSearchBar.Location = new System.Drawing.Point(0, 0);
            this.txtSearchBar.Name = "txtSearchBar";
            this.txtSearchBar.PlaceholderText = "Metten hier om het resultaat te filteren...";
            this.txtSearchBar.ShowClearButton = true;
            this.txtSearchBar.ShowSearchIcon = true;
            this.txtSearchBar.Size = new System.Drawing.Size(300, 27);
            this.txtSearchBar.TabIndex = 3;
            this.txtSearchBar.TextChanged += txtSearchBar_TextChanged;
            // 
            // btnAdvancedFilter
            // 
            this.btnAdvancedFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdvancedFilter.Image = null;
            this.btnAdvancedFilter.Location = new System.Drawing.Point(300, 0);
            this.btnAdvancedFilter.Margin = new System.Windows.Forms.Padding(5);
            this.btnAdvancedFilter.Name = "btnAdvancedFilter";
            this.btnAdvancedFilter.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnAdvancedFilter.Size = new System.Drawing.Size(35, 35);
            this.btnAdvancedFilter.TabIndex = 4;
            this.btnAdvancedFilter.UseVisualStyleBackColor = true;
            this.btnAdvancedFilter.Click += new System.EventHandler(this.btnAdvancedFilter_Click);
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearFilter.Image = null;
            this.btnClearFilter.Location = new System.Drawing.Point(335, 0);
            this.btnClearFilter.Margin = new System.Windows.Forms.Padding(5);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnClearFilter.Size = new System.Drawing.Size(35, 35);
            this.btnClearFilter.TabIndex = 6;
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
            // 
            // fsPanel1
            // 
            this.fsPanel1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.fsPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.fsPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fsPanel1.Location = new System.Drawing.Point(70, 0);
            this.fsPanel1.Name = "fsPanel1";
            this.fsPanel1.Size = new System.Drawing.Size(10, 35);
            this.fsPanel1.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRemove.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRemove.Location = new System.Drawing.Point(35, 0);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(5);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Padding = new System.Windows.Forms.Padding(2);
            this.btnRemove.Size = new System.Drawing.Size(35, 35);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAdd.Image = null;
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnAdd.Size = new System.Drawing.Size(35, 35);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnlBottom.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.lblAantalItems);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 363);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(746, 27);
            this.pnlBottom.TabIndex = 2;
            // 
            // lblAantalItems
            // 
            this.lblAantalItems.AutoSize = true;
            this.lblAantalItems.ForeColor = System.Drawing.Color.DimGray;
            this.lblAantalItems.GeenThemeColors = false;
            this.lblAantalItems.Image = null;
            this.lblAantalItems.Location = new System.Drawing.Point(5, 5);
            this.lblAantalItems.Name = "lblAantalItems";
            this.lblAantalItems.Size = new System.Drawing.Size(0, 15);
            this.lblAantalItems.TabIndex = 0;
            // 
            // SeltaTroControl2p0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oBrowser);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlBottom);
            this.Name = "SeltaTroControl2p0";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(750, 392);
            ((System.ComponentModel.ISupportInitialize)(this.oBrowser)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.pnlSearchBar.ResumeLayout(false);
            this.pnlSearchBar.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
