/*
 * Shows a grid control as a popup list whose rows come from a data provider, and hands the
 * selected value to the receiver when a cell outside the fixed rows is clicked. The provider also
 * maps typed text to a row so the popup can preselect it. It sizes the window from the provider's
 * visible and total row counts. Subclasses can supply their own grid through
 * GetNewPopupGridControl.
 */
using Pelvirel.Windows.Forms.Grid;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Popup
{
    public class GridBoxPopup : ValueProviderPopup
    {
        protected PopupGridControl box;
        protected IPopupGridDataProvider dataProvider;

        public GridBoxPopup(IPopupValueReceiver receiver, IPopupGridDataProvider provider) : base(receiver)
        {
            this.dataProvider = provider;
            // Uses box, so InitializeControls must already have created the grid before this
            // constructor body runs.
            this.box.SetGridProvider(this.dataProvider);
        }

        protected virtual PopupGridControl GetNewPopupGridControl()
        {
            return new PopupGridControl();
        }

        protected override void InitializeControls()
        {
            this.box = GetNewPopupGridControl();
            this.box.BeginInit();
            this.box.Dock = DockStyle.Fill;
            this.box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.box.ListBoxSelectionMode = SelectionMode.One;
            this.box.CellClick += new GridCellClickEventHandler(box_CellClick);

            this.DockPadding.All = 1;

            this.Controls.Add(this.box);
            this.box.EndInit();
        }

        #region Events

        private void box_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Clicks in the fixed rows at the top of the grid report nothing.
            if (e.RowIndex >= this.box.FixedRowCount)
            {
                this.valueReceiver.OnPopupValue(this, box.SelectedValue);
            }
        }

        #endregion Events


        #region value seeking

        /// <summary>Preselects the entry matching txt, without handing back the corrected text.</summary>
        public bool SeekValueText(string txt) => SeekValueText(txt, out _);

        public virtual bool SeekValueText(string txt, out string correction)
        {
            int idx = this.dataProvider.GetRowIndexFromInputText(txt, out correction);
            if (idx >= 0)
            {
                // The grid row is the provider index plus one, and column 0 is selected; for
                // example, provider index 2 moves to grid row 3.
                this.box.MoveCurrentCellTo(0, idx + 1, true, false);
                return true;
            }
            else
            {
                return false;
            }
        }

        public object? SelectedValue
        {
            get { return this.box.SelectedValue; }
        }

        #endregion value seeking

        protected virtual int GetWindowHeight()
        {
            // Example: 10 visible rows, 4 rows in all, row height 20 and one fixed row of height
            // 22 give min(200, 80) + 2 + 22 = 104.
            return Math.Min(this.dataProvider.GetVisibleRowCount() * box.DefaultRowHeight, this.dataProvider.GetRowCount() * box.DefaultRowHeight)
                 + 2 + (this.box.FixedRowCount * this.box.DefaultFixedRowHeight);
        }

        protected override void ShowWindow()
        {
            this.Height = GetWindowHeight();
            this.Width = this.box.GetTotalControlWidth(true);

            // Scroll bars are updated for a size two pixels less tall than the window, before the
            // client width is set from GetTotalControlWidth(false) plus 2.
            this.box.UpdateScrollBars(new Size(this.Width, this.Height - 2));
            int w = this.box.GetTotalControlWidth(false) + 2;
            this.ClientSize = new Size(w, ClientSize.Height);
            base.ShowWindow();
        }

        protected override Control GetBoxControl()
        {
            return this.box;
        }

    }
}
