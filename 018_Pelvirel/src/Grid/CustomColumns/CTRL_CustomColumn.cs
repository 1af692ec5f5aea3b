/*
 * Provides a WinForms user control for defining a derived grid column from a header text, a column
 * type and two source columns taken from the grid's numeric columns. The constructor filters the
 * grid columns, fills the three combos and selects their first items. If an existing CustomColumn
 * is passed, the control edits that instance and shows its values. GetCustomColumn writes the
 * current inputs back into the held instance, and AreInputValuesValid checks them separately. The
 * delete button passes the control to DeleteAction, and clicking the control or one of its inputs
 * highlights it until focus leaves.
 */
using Pelvirel.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraTro;
using ValraTro.Extensions;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Grid.CustomColumns
{
    public class CTRL_CustomColumn : UserControl
    {
        /// <summary>
        /// Hidden from designer serialization so the delegate is not written into designer code;
        /// the owner sets it through the internal setter and receives this control when the delete
        /// button is clicked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<CTRL_CustomColumn> DeleteAction { get; internal set; }
        /// <summary>
        /// The instance this control edits and GetCustomColumn returns; when a filled column is
        /// passed in, the caller's object itself is changed.
        /// </summary>
        private CustomColumn CustomColumn;
        /// <summary>
        /// Candidate source columns in grid order; both value combos are filled from this list in
        /// the same order.
        /// </summary>
        private List<ColumnStyleInfo> Columns;
        private IContainer components;
        private FSLabel LblHeadertxt;
        private FSLabel LblKolomType;
        private FSLabel LblKolom1;
        private FSLabel LblKolom2;
        private FSComboBox CmbKolomType;
        private FSComboBox CmbKolom1;
        private FSComboBox CmbKolom2;
        private FSTextBox FsTxtHeader;
        private FSPanel ToolbarPanel;
        private FSToolBar ToolBar;
        private ToolStripButton TsVerwijderen;

        public CTRL_CustomColumn(ColumnStyleInfoCollection gridColumns, CustomColumn FilledCustomColumn = null)
        {
            InitializeComponent();

            ToolBar.ImageList = GlobalResource.ImageList1;
            TsVerwijderen.ImageIndex = 57;

            // Only int or double columns are offered, and any column whose HeaderId contains
            // "CCol" is excluded; CreateNewID gives custom columns IDs starting with "CCol_", so
            // another custom column cannot be picked as a source.
            Columns = gridColumns.Cast<ColumnStyleInfo>().Where(c => (c.ValueType == typeof(double) || c.ValueType == typeof(int)) && !(c.HeaderId.Contains("CCol"))).ToList();
            InitCmbKolomTypes();
            InitCmbKolommen();
            
            // Both value combos start on the first candidate column; this is skipped when there
            // are none, since the combos then have no items.
            if (Columns.Any())
            {
                CmbKolom1.SelectedIndex = 0; 
                CmbKolom2.SelectedIndex = 0; 
            }

            // The type combo never holds Onbekend (see InitCmbKolomTypes), so index 0 is the first
            // other ColumnType value.
            CmbKolomType.SelectedIndex = 0;

            // A fresh column has an empty HeaderId, so GetCustomColumn will give it a new ID.
            CustomColumn = new CustomColumn();

            // Runs after the defaults above, so the stored values replace them and the existing
            // object, with its HeaderId, becomes the one edited.
            if (FilledCustomColumn != null)
            {
                CustomColumn = FilledCustomColumn;
                this.SetControlValues(FilledCustomColumn);
            }
        }

        private void DetachImageList()
        {
            this.ToolBar.ImageList = null;
        }

        public void InitCmbKolomTypes()
        {

            // Onbekend is left out; each item shows the enum name and carries the enum value,
            // which GetKolomType casts back.
            foreach(var item in Enum.GetValues(typeof(ColumnType)).Cast<ColumnType>().Where(c => c != ColumnType.Onbekend).ToList())
            {
                CmbKolomType.AddItem(new FSListControlItem((item.ToString()), item));
            }
        }

        public void InitCmbKolommen()
        {
            // Both combos get the same items with the header ID as text and value, so the same
            // column can be chosen twice.
            for (int i = 0; i < Columns.Count; i++)
            {
                var kolom = Columns[i];
                CmbKolom1.AddItem(new FSListControlItem(kolom.HeaderId, kolom.HeaderId));
                CmbKolom2.AddItem(new FSListControlItem(kolom.HeaderId, kolom.HeaderId));
            }
        }

        /// <summary>
        /// The first tuple element is the header text, despite the local variable's name.
        /// </summary>
        public (string KolomHeaderText, string Kolom1HeaderID, string Kolom2HeaderID) GetStringValues()
        {
            string headerID = this.GetKolomHeaderText();
            (string kolom1, string kolom2) = this.GetKolomHeaderIDs();
            return (headerID, kolom1, kolom2);
        }

        public string GetKolomHeaderText()
        {
            string headerText = FsTxtHeader.Text;

            // Text that FString.TrimIsSet rejects is returned as an empty string.
            if (FString.TrimIsSet(headerText))
                return headerText;
            else
                return "";
        }

        public (string kolom1, string kolom2) GetKolomHeaderIDs()
        {
            string kolom1 = CmbKolom1.SelectedValueAsText;
            string kolom2 = CmbKolom2.SelectedValueAsText;

            return (kolom1, kolom2);
        }

        public ColumnType GetKolomType()
        {
            // The cast relies on each item value being a ColumnType, as added in
            // InitCmbKolomTypes.
            return (ColumnType)CmbKolomType.SelectedValue;
        }

        public CustomColumn GetCustomColumn()
        {
            var result = this.GetStringValues();

            ColumnType customType = ColumnType.Onbekend;

            // When the type combo is hidden, the type is stored as Onbekend instead of the combo
            // value.
            if (CmbKolomType.Visible)
            {
                customType = this.GetKolomType();
            }

            // Only a column without an ID gets one, so an edited column keeps its ID and repeated
            // calls on a new column reuse the first generated ID.
            if (CustomColumn.HeaderId == "")
            {
                CustomColumn.CreateNewID();
            }

            // The inputs are not validated here; AreInputValuesValid does that separately.
            CustomColumn.HeaderText = result.KolomHeaderText;
            CustomColumn.Kolom1HeaderID = result.Kolom1HeaderID;
            CustomColumn.Kolom2HeaderID = result.Kolom2HeaderID;
            CustomColumn.CustomType = customType;

            return CustomColumn;
        }

        private void DeleteItem()
        {
            // Does nothing when the owner has not set DeleteAction.
            DeleteAction?.Invoke(this);
        }

        private void TsVerwijderen_Click(object sender, EventArgs e)
        {
            this.DeleteItem();
        }

        /// <summary>
        /// Called from the constructor after the combos are filled, so the stored IDs and type can
        /// be matched against their items.
        /// </summary>
        private void SetControlValues(CustomColumn customColumn)
        {
            FsTxtHeader.Text = customColumn.HeaderText;
            CmbKolom1.SetValue(customColumn.Kolom1HeaderID);
            CmbKolom2.SetValue(customColumn.Kolom2HeaderID);
            CmbKolomType.SetValue(customColumn.CustomType);
        }

        /// <summary>
        /// The column type is not checked; only the header text and both column IDs must be set.
        /// </summary>
        public bool AreInputValuesValid()
        {
            bool valid = false;

            string text = GetKolomHeaderText();
            (string kolom1, string kolom2) = GetKolomHeaderIDs();

            if (FString.TrimIsSet(text) && FString.TrimIsSet(kolom1) && FString.TrimIsSet(kolom2))
                valid = true;

            return valid;
        }

        private void SetControlBackground()
        {
            // The highlight set on click stays until the Leave handler resets it when focus moves
            // out of the control.
            this.BackColor = Color.FromArgb(157, 203, 239);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        private void ResetControlBackground()
        {
            this.BackColor = Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        private void CTRL_CustomColumn_MouseClick(object sender, MouseEventArgs e)
        {
            SetControlBackground();
        }

        private void CTRL_CustomColumn_Leave(object sender, EventArgs e)
        {
            ResetControlBackground();
        }

        private void FsTxtHeader_MouseClick(object sender, MouseEventArgs e)
        {
            SetControlBackground();
        }

        private void CmbKolomType_MouseClick(object sender, MouseEventArgs e)
        {
            SetControlBackground();
        }

        private void CmbKolom1_MouseClick(object sender, MouseEventArgs e)
        {
            SetControlBackground();
        }

        private void CmbKolom2_MouseClick(object sender, MouseEventArgs e)
        {
            SetControlBackground();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The toolbar's image list is set from GlobalResource.ImageList1 in the
                // constructor, which this control did not create, so it is detached before the
                // control's own components are disposed.
                DetachImageList();
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTRL_CustomColumn));
            LblHeadertxt = new FSLabel();
            LblKolomType = new FSLabel();
            LblKolom1 = new FSLabel();
            LblKolom2 = new FSLabel();
            CmbKolomType = new FSComboBox();
            CmbKolom1 = new FSComboBox();
            CmbKolom2 = new FSComboBox();
            FsTxtHeader = new FSTextBox();
            ToolbarPanel = new FSPanel();
            ToolBar = new FSToolBar();
            TsVerwijderen = new ToolStripButton();
            ToolbarPanel.SuspendLayout();
            ToolBar.SuspendLayout();
            SuspendLayout();
            // 
            // LblHeadertxt
            // 
            LblHeadertxt.AutoSize = true;
            LblHeadertxt.GeenThemeColors = false;
            LblHeadertxt.Image = null;
            LblHeadertxt.Location = new Point(41, 25);
            LblHeadertxt.Margin = new Padding(4, 0, 4, 0);
            LblHeadertxt.Name = "LblHeadertxt";
            LblHeadertxt.Size = new Size(68, 15);
            LblHeadertxt.TabIndex = 1021;
            LblHeadertxt.Text = "Header text";
            // 
            // LblKolomType
            // 
            LblKolomType.AutoSize = true;
            LblKolomType.GeenThemeColors = false;
            LblKolomType.Image = null;
            LblKolomType.Location = new Point(44, 60);
            LblKolomType.Margin = new Padding(4, 0, 4, 0);
            LblKolomType.Name = "LblKolomType";
            LblKolomType.Size = new Size(68, 15);
            LblKolomType.TabIndex = 1009;
            LblKolomType.Text = "Kolom type";
            // 
            // LblKolom1
            // 
            LblKolom1.AutoSize = true;
            LblKolom1.GeenThemeColors = false;
            LblKolom1.Image = null;
            LblKolom1.Location = new Point(52, 99);
            LblKolom1.Margin = new Padding(4, 0, 4, 0);
            LblKolom1.Name = "LblKolom1";
            LblKolom1.Size = new Size(56, 15);
            LblKolom1.TabIndex = 1010;
            LblKolom1.Text = "Waarde 1";
            // 
            // LblKolom2
            // 
            LblKolom2.AutoSize = true;
            LblKolom2.GeenThemeColors = false;
            LblKolom2.Image = null;
            LblKolom2.Location = new Point(253, 99);
            LblKolom2.Margin = new Padding(4, 0, 4, 0);
            LblKolom2.Name = "LblKolom2";
            LblKolom2.Size = new Size(56, 15);
            LblKolom2.TabIndex = 1011;
            LblKolom2.Text = "Waarde 2";
            // 
            // CmbKolomType
            // 
            CmbKolomType.FormattingEnabled = true;
            CmbKolomType.FSSelectedText = "";
            CmbKolomType.Location = new Point(120, 57);
            CmbKolomType.Margin = new Padding(4, 3, 4, 3);
            CmbKolomType.Name = "CmbKolomType";
            CmbKolomType.Size = new Size(320, 23);
            CmbKolomType.TabIndex = 1012;
            CmbKolomType.MouseClick += CmbKolomType_MouseClick;
            // 
            // CmbKolom1
            // 
            CmbKolom1.FormattingEnabled = true;
            CmbKolom1.FSSelectedText = "";
            CmbKolom1.Location = new Point(120, 96);
            CmbKolom1.Margin = new Padding(4, 3, 4, 3);
            CmbKolom1.Name = "CmbKolom1";
            CmbKolom1.Size = new Size(122, 23);
            CmbKolom1.TabIndex = 1013;
            CmbKolom1.MouseClick += CmbKolom1_MouseClick;
            // 
            // CmbKolom2
            // 
            CmbKolom2.FormattingEnabled = true;
            CmbKolom2.FSSelectedText = "";
            CmbKolom2.Location = new Point(318, 96);
            CmbKolom2.Margin = new Padding(4, 3, 4, 3);
            CmbKolom2.Name = "CmbKolom2";
            CmbKolom2.Size = new Size(122, 23);
            CmbKolom2.TabIndex = 1014;
            CmbKolom2.MouseClick += CmbKolom2_MouseClick;
            // 
            // FsTxtHeader
            // 
            FsTxtHeader.Location = new Point(120, 22);
            FsTxtHeader.Margin = new Padding(4, 3, 4, 3);
            FsTxtHeader.Name = "FsTxtHeader";
            FsTxtHeader.Size = new Size(320, 23);
            FsTxtHeader.TabIndex = 1022;
            FsTxtHeader.MouseClick += FsTxtHeader_MouseClick;
            // 
            // ToolbarPanel
            // 
            ToolbarPanel.Anchor = AnchorStyles.Right;
            ToolbarPanel.AutoScrollMargin = new Size(0, 0);
            ToolbarPanel.AutoScrollMinSize = new Size(0, 0);
            ToolbarPanel.BackColor = Color.Transparent;
            ToolbarPanel.Controls.Add(ToolBar);
            ToolbarPanel.GetValueChanged = false;
            ToolbarPanel.Location = new Point(443, 20);
            ToolbarPanel.Margin = new Padding(4, 3, 4, 3);
            ToolbarPanel.Name = "ToolbarPanel";
            ToolbarPanel.Size = new Size(34, 25);
            ToolbarPanel.TabIndex = 1024;
            // 
            // ToolBar
            // 
            ToolBar.BackColor = Color.Transparent;
            ToolBar.GripStyle = ToolStripGripStyle.Hidden;
            ToolBar.Items.AddRange(new ToolStripItem[] { TsVerwijderen });
            ToolBar.Location = new Point(0, 0);
            ToolBar.Name = "ToolBar";
            ToolBar.RenderMode = ToolStripRenderMode.System;
            ToolBar.Size = new Size(34, 25);
            ToolBar.TabIndex = 0;
            ToolBar.Text = "fsToolBar1";
            // 
            // TsVerwijderen
            // 
            TsVerwijderen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            TsVerwijderen.Image = (Image)resources.GetObject("TsVerwijderen.Image");
            TsVerwijderen.ImageTransparentColor = Color.Magenta;
            TsVerwijderen.Name = "TsVerwijderen";
            TsVerwijderen.Size = new Size(23, 22);
            TsVerwijderen.Text = "toolStripButton1";
            TsVerwijderen.ToolTipText = "Custom kolom verwijderen";
            TsVerwijderen.Click += TsVerwijderen_Click;
            // 
            // CTRL_CustomColumn
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ToolbarPanel);
            Controls.Add(LblHeadertxt);
            Controls.Add(LblKolomType);
            Controls.Add(FsTxtHeader);
            Controls.Add(LblKolom1);
            Controls.Add(LblKolom2);
            Controls.Add(CmbKolom2);
            Controls.Add(CmbKolomType);
            Controls.Add(CmbKolom1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "CTRL_CustomColumn";
            Size = new Size(513, 144);
            Leave += CTRL_CustomColumn_Leave;
            MouseClick += CTRL_CustomColumn_MouseClick;
            ToolbarPanel.ResumeLayout(false);
            ToolbarPanel.PerformLayout();
            ToolBar.ResumeLayout(false);
            ToolBar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
