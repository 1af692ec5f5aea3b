/*
 * Wraps the oBrowser grid in a toolbar of add, remove, custom, search, advanced-filter and
 * clear-filter controls, with a row-count label below, and turns user input into calls on public
 * Action fields that the host assigns. Button clicks and the Insert and Delete keys call those
 * actions, and the add, remove and advanced-filter buttons then refresh the grid. Search text goes
 * through a one-shot 100 ms timer whose Elapsed handler runs off the UI thread and marshals back
 * with Invoke before filtering. Show* properties keep a field and a control's visibility in step,
 * then let AutoSizePnlButtons collapse the toolbar when nothing is shown.
 */
using Pelvirel.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraTro;
using Pelvirel.Windows.Forms.Grid;
using Timer = System.Timers.Timer;
using Action = System.Action;

namespace Pelvirel.Grid.Controls
{
    [ToolboxItem(true)]
    public partial class SeltaTroControl2p0 : UserControl
    {
        /// <summary>
        /// Host-assigned callbacks, each invoked with ?. so an unassigned one is skipped; for add
        /// and remove the grid refresh still runs.
        /// </summary>
        public Action AddRecordAction;
        public Action<int> DeleteRecordAction;
        public Action<string> SearchAction;
        public Action AdvancedFilterAction;
        /// <summary>
        /// Receives oBrowser.ActiveRowValue, not the event arguments.
        /// </summary>
        public Action<int> Browser_ActiveRowChanged;
        public Action<string> FilterDataAction;
        public Action<int> Browser_CellDoubleClick;
        public Action ClearFiltersAction;
        public Action RefreshDataAction;

        /// <summary>
        /// One-shot timer restarted on every search keystroke, so filtering runs only after typing
        /// pauses.
        /// </summary>
        private Timer _debounceTimer;
        /// <summary>
        /// Captured on the first AutoSizePnlButtons call so a collapsed toolbar can be restored to
        /// its designer height.
        /// </summary>
        private int? _pnlButtonsDefaultHeight { get; set; }
        /// <summary>
        /// Set only by AddButtons with a non-empty list and never cleared, so custom buttons keep
        /// the toolbar open.
        /// </summary>
        private bool _hasCustomButtons = false;

        public SeltaTroControl2p0()
        {
            // Must run first: every later line touches controls that InitializeComponent creates.
            this.InitializeComponent();
            this.txtSearchBar.GotFocus += TxtSearchBar_GotFocus;
            this.txtSearchBar.LostFocus += TxtSearchBar_LostFocus;

            this.btnAdvancedFilter.ImageList = this.btnClearFilter.ImageList = this.btnRemove.ImageList = this.btnAdd.ImageList = GlobalResource.ImageList1;

            this.btnAdd.ImageIndex = 45;
            this.btnRemove.ImageIndex = 57;
            this.btnAdvancedFilter.ImageIndex = 120;
            this.btnClearFilter.ImageIndex = 178;

            // Field initializers have already run, so this syncs controls to the default true
            // values before any Show* setter is called.
            this.pnlSearchBar.Visible = this._showSearchBar;
            this.btnAdd.Visible = this._showAddButton;
            this.btnRemove.Visible = this._showRemoveButton;
            this.btnAdvancedFilter.Visible = this._showAdvancedSearchButton;
            this.btnClearFilter.Visible = this._showAdvancedSearchButton;

            this.InitDebounceTimer();
        }

        private void InitDebounceTimer()
        {
            _debounceTimer = new Timer(100);
            // Fires once per Start; the next keystroke must restart it.
            _debounceTimer.AutoReset = false;
            _debounceTimer.Enabled = false;
            // Elapsed runs on a thread-pool thread; Invoke needs a window handle, so a disposing
            // or handle-less control skips the search, and Invoke moves StartSeachAction onto the
            // UI thread where the text box may be read.
            _debounceTimer.Elapsed += (sender, e) =>
            {
                // Voorkom aanvragen/controls threading issues:
                if (this.Disposing || !this.IsHandleCreated)
                    return;

                this.Invoke(new MethodInvoker(StartSeachAction));
            };
        }

        /// <summary>
        /// Example: all four Show flags false and no custom buttons gives height 0; turning any
        /// flag back on restores the captured height, 35 from the designer.
        /// </summary>
        private void AutoSizePnlButtons()
        {
            if (_pnlButtonsDefaultHeight == null)
                _pnlButtonsDefaultHeight = pnlButtons.Height;

            var noButtons = !_showSearchBar && !_showAddButton && !_showRemoveButton && !_showAdvancedSearchButton && !_hasCustomButtons;
            pnlButtons.Height = noButtons ? 0 : (int)_pnlButtonsDefaultHeight;
        }

        [DefaultValue(null)]
        public ContextMenuStrip BrowserContextMenuStrip
        {
            get => oBrowser.ContextMenuStrip;
            set => oBrowser.ContextMenuStrip = value;
        }

        public void SetBrowserContextMenu(FSContextMenuStrip browserContextMenu)
        {
            oBrowser.ContextMenuStrip = browserContextMenu;
        }

        private void TxtSearchBar_LostFocus(object sender, EventArgs e)
        {
            if (!_animateSearchBar)
                return;

            txtSearchBar.Width = 300;
        }

        private void TxtSearchBar_GotFocus(object sender, EventArgs e)
        {
            if (!_animateSearchBar)
                return;

            txtSearchBar.Width = 500;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public IVirtualDataSource VirtualDataSource
        {
            get { return (oBrowser.VirtualDataSource); }
            set { oBrowser.VirtualDataSource = value; }
        }

        /// <summary>
        /// ButtonText must be non-null, since it is trimmed unconditionally.
        /// </summary>
        public void AddButtons(List<GridButtonItem> gridButtonItems)
        {
            foreach (var item in gridButtonItems)
            {
                Button button = new Button();
                button.Text = item.ButtonText.Trim();
                // The image is looked up only when FString.TrimIsSet accepts the name; otherwise
                // the button shows text only.
                if (FString.TrimIsSet(item.ButtonImage)) button.Image = GlobalResource.GetImageByName(item.ButtonImage);
                button.AutoSize = true;
                button.Dock = DockStyle.Left;
                // The foreach variable is fresh per iteration, so each button calls its own item's
                // action; a null action makes the click do nothing.
                button.Click += (sender, e) => item.ButtonAction?.Invoke();
                button.ImageAlign = ContentAlignment.MiddleRight;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.TextAlign = ContentAlignment.MiddleCenter;

                //Voeg de button toe aan het panel
                this.pnlButtons.Controls.Add(button);
                //Verplaats de knop naar index 0 (helemaal rechts)
                this.pnlButtons.Controls.SetChildIndex(button, 0);
            }

            // An empty list changes neither the flag nor the toolbar height.
            if (gridButtonItems.Count > 0)
            {
                _hasCustomButtons = true;
                AutoSizePnlButtons();
            }
        }

        public void RefreshRows() => oBrowser.RefreshRows();

        public void RefreshRowsSorted() => oBrowser.SortedRefreshRows();

        public void RefreshRowsSortedMaintainCurrentRow() => oBrowser.SortedRefreshRowsMaintainCurrentRow();

        public SeltaTroControl Browser => this.oBrowser;

        public ColumnStyleInfo GetColumnStyle(int colIndex) => oBrowser.GetColumnStyle(colIndex);

        public int GetActiveRowIndex() => oBrowser.GetCurrentRowIndex();

        /// <summary>
        /// Refreshes after the callback so a newly added record shows, even when no callback is
        /// assigned.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddRecordAction?.Invoke();
            oBrowser.RefreshRows();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var currentRowIndex = oBrowser.GetCurrentRowIndex();
            DeleteRecordAction?.Invoke(currentRowIndex);
            oBrowser.RefreshRows();
        }

        /// <summary>
        /// Uses the sorted refresh so the filtered result keeps the current sort order.
        /// </summary>
        private void btnAdvancedFilter_Click(object sender, EventArgs e)
        {
            AdvancedFilterAction?.Invoke();
            oBrowser.SortedRefreshRows();
        }

        #region Public properties

        /// <summary>
        /// Read only in the focus handlers, so a change applies at the next focus change.
        /// </summary>
        private bool _animateSearchBar = true;

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool AnimateSearchBar
        {
            get => _animateSearchBar;
            set => _animateSearchBar = value;
        }

        private bool _showSearchBar = true;

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool ShowSearchBar
        {
            get => _showSearchBar;
            // The search panel also hosts the filter buttons, so it stays visible while
            // ShowAdvancedSearchButton is true; only the text box hides.
            set
            {
                txtSearchBar.Visible = value;
                pnlSearchBar.Visible = value || _showAdvancedSearchButton;
                _showSearchBar = value;

                AutoSizePnlButtons();
            }
        }

        private bool _showAdvancedSearchButton = true;

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool ShowAdvancedSearchButton
        {
            get => _showAdvancedSearchButton;
            set
            {
                btnAdvancedFilter.Visible = value;
                btnClearFilter.Visible = value;
                _showAdvancedSearchButton = value;
                // Mirrors ShowSearchBar: the panel hides only when both the search box and the
                // filter buttons are off.
                pnlSearchBar.Visible = value || _showSearchBar;

                AutoSizePnlButtons();
            }
        }

        private bool _showAddButton = true;

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool ShowAddButton
        {
            get => _showAddButton;
            set
            {
                btnAdd.Visible = value;
                _showAddButton = value;

                UpdateSpacer();
                AutoSizePnlButtons();
            }
        }

        /// <summary>
        /// Hides the spacer after the add and remove buttons when neither is visible, so custom
        /// buttons sit flush.
        /// </summary>
        private void UpdateSpacer()
        {
            fsPanel1.Visible = btnAdd.Visible || btnRemove.Visible;
        }

        private bool _showRemoveButton = true;

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool ShowRemoveButton
        {
            get => _showRemoveButton;
            set
            {
                btnRemove.Visible = value;
                _showRemoveButton = value;

                UpdateSpacer();
                AutoSizePnlButtons();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool FlexibeleKolommen
        {
            get => oBrowser.FlexibeleKolommen;
            set => oBrowser.FlexibeleKolommen = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsSortable
        {
            get => oBrowser.Issortable;
            set => oBrowser.Issortable = value;
        }

        #endregion

        private void oBrowser_ActiveRowChanged(object sender, GridRowChangedEventArgs e)
        {
            Browser_ActiveRowChanged?.Invoke(oBrowser.ActiveRowValue);
        }

        /// <summary>
        /// Reads txtSearchBar.Text, so it must run on the UI thread, which the timer handler
        /// ensures through Invoke.
        /// </summary>
        private void StartSeachAction() => this.FilterDataAction?.Invoke(txtSearchBar.Text);

        /// <summary>
        /// Setting Text raises TextChanged and restarts the timer; stopping it afterwards and
        /// filtering directly applies the text at once and avoids a second, debounced filter call.
        /// </summary>
        public void SetSearchText(string searchText)
        {
            this.txtSearchBar.Text = searchText;
            if (this._debounceTimer != null)
                this._debounceTimer.Stop();
            StartSeachAction();
        }

        /// <summary>
        /// Passes the active row's value rather than the clicked cell from e.
        /// </summary>
        private void oBrowser_CellDoubleClick(object sender, GridCellClickEventArgs e) => Browser_CellDoubleClick?.Invoke(oBrowser.ActiveRowValue);

        /// <summary>
        /// Unlike the other filter button, no grid refresh follows; the callback must handle it.
        /// </summary>
        private void btnClearFilter_Click(object sender, EventArgs e) => ClearFiltersAction?.Invoke();

        /// <summary>
        /// Example: (1, 0) gives "1 regel"; (12, 3) gives "12 regels | 3 geselecteerd"; a zero
        /// selection adds no suffix.
        /// </summary>
        internal void NotifyAantalRowsChanged(int rowcount, int selectedcount)
        {
            string txt = "";
            if (rowcount == 1) txt = "1 regel";
            else txt = SystemExtensions2.F("{0} regels", rowcount);

            if (selectedcount > 0)
                txt += SystemExtensions2.F(" | {0} geselecteerd", selectedcount);

            lblAantalItems.Text = txt;
        }

        /// <summary>
        /// Insert and Delete call the same callbacks as the buttons, even when those buttons are
        /// hidden, but refresh nothing afterwards.
        /// </summary>
        private void oBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    AddRecordAction?.Invoke();
                    break;
                case Keys.Delete:
                    var currentRowIndex = oBrowser.GetCurrentRowIndex();
                    DeleteRecordAction?.Invoke(currentRowIndex);
                    break;
            }
        }

        /// <summary>
        /// Stop then Start resets the 100 ms countdown: typing "abc" with gaps under 100 ms yields
        /// one filter call, 100 ms after the last key.
        /// </summary>
        private void txtSearchBar_TextChanged(object sender, EventArgs e)
        {
            _debounceTimer.Stop();
            _debounceTimer.Start();
        }
    }
}
