namespace Pelvirel.Windows.Forms.Grid;

using CommonHelper;
using Pelvirel.Controls;
using Pelvirel.Grid.Controls.ExtraKolommen;
using System.Windows.Forms;

using Drawing;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using Windows;

/// <summary>
/// Controls for the application.
/// </summary>
/// <seealso cref="Pelvirel.Windows.Forms.Grid.GridControl" />
/// <seealso cref="System.Windows.Forms.IHelp" />
/// <seealso cref="System.Windows.Forms.IIniFunctions" />
public partial class SeltaTroControl : GridControl, IHelp, IIniFunctions
{
    #region Zoeken

    #region Nested type: CellSearchCriterion

    private readonly struct CellSearchCriterion(int colId, string searchValue, SearchCommand.MatchTypes matchType)
    {
        public int ColId { get; } = colId;

        /// <summary>
        /// Waarde die je zoekt.
        /// </summary>
        public string SearchValue { get; } = searchValue;

        public SearchCommand.MatchTypes MatchType { get; } = matchType;
    }

    #endregion

    #region Nested type: SeltaTroUiaRootProvider

    private sealed partial class SeltaTroUiaRootProvider(SeltaTroControl owner)
        : IRawElementProviderFragmentRoot, ISelectionProvider, IGridProvider, ITableProvider, IScrollProvider, IItemContainerProvider
    {
        /// <summary>
        /// OverrideProvider makes UI Automation prefer this provider over the default window
        /// provider for the same handle.
        /// </summary>
        public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider |
            ProviderOptions.OverrideProvider;

        /// <summary>
        /// The host provider comes from the window handle, so UI Automation can merge the window's
        /// own properties with the ones this override supplies.
        /// </summary>
        public IRawElementProviderSimple? HostRawElementProvider => owner.ReadOptionalOnUiThreadForAccessibility(() =>
            AutomationInteropProvider.HostProviderFromHandle(owner.Handle));

        public object? GetPatternProvider(int patternId)
        {
            if (patternId == SelectionPatternIdentifiers.Pattern.Id ||
                patternId == GridPatternIdentifiers.Pattern.Id ||
                patternId == TablePatternIdentifiers.Pattern.Id ||
                patternId == ScrollPatternIdentifiers.Pattern.Id ||
                patternId == ItemContainerPatternIdentifiers.Pattern.Id)
            {
                // The root itself implements all five patterns, so no separate pattern objects are
                // created.
                return this;
            }

            return null;
        }

        /// <summary>
        /// UI Automation calls in on its own threads, so every read that touches the control is
        /// marshalled to the UI thread.
        /// </summary>
        public object? GetPropertyValue(int propertyId) => owner.ReadOptionalOnUiThreadForAccessibility(() =>
            GetPropertyValueCore(propertyId));

        private object? GetPropertyValueCore(int propertyId)
        {
            if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
            {
                return ControlType.DataGrid.Id;
            }

            if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
            {
                // Falls back to the control name when no accessible name is set, so screen readers
                // always get a name when either is filled in.
                return string.IsNullOrWhiteSpace(owner.AccessibleName) ? owner.Name : owner.AccessibleName;
            }

            if (propertyId == AutomationElementIdentifiers.AutomationIdProperty.Id)
            {
                return string.IsNullOrWhiteSpace(owner.Name) ? nameof(SeltaTroControl) : owner.Name;
            }

            if (propertyId == AutomationElementIdentifiers.IsEnabledProperty.Id)
            {
                return owner.Enabled;
            }

            if (propertyId == AutomationElementIdentifiers.IsKeyboardFocusableProperty.Id)
            {
                return true;
            }

            if (propertyId == AutomationElementIdentifiers.HasKeyboardFocusProperty.Id)
            {
                return owner.Focused;
            }

            if (propertyId == AutomationElementIdentifiers.IsControlElementProperty.Id)
            {
                return true;
            }

            if (propertyId == AutomationElementIdentifiers.IsContentElementProperty.Id)
            {
                return true;
            }

            // Returning null leaves the property to the host provider, for example the bounding
            // rectangle and process id.
            return null;
        }

        public IRawElementProviderFragmentRoot? FragmentRoot => this;

        public System.Windows.Rect BoundingRectangle => owner.ReadOnUiThreadForAccessibility(() =>
            ToAutomationRect(owner.RectangleToScreen(owner.ClientRectangle)));

        public IRawElementProviderFragment? Navigate(NavigateDirection direction) => owner.ReadOnUiThreadForAccessibility(() =>
            NavigateCore(direction));

        private IRawElementProviderFragment? NavigateCore(NavigateDirection direction)
        {
            // With no exposed row range the root reports no children. Only first and last child
            // are answered here; sibling and parent navigation yield null for the root.
            if (!owner.TryGetAccessibilityExposedRowRange(out int firstRow, out int lastRow))
            {
                return null;
            }

            if (direction == NavigateDirection.FirstChild)
            {
                for (int rowIndex = firstRow; rowIndex <= lastRow; rowIndex++)
                {
                    // Rows that are not exposed are skipped, so the first child is the first
                    // exposed row, not necessarily firstRow.
                    if (owner.IsExposedAccessibleRow(rowIndex))
                    {
                        return new SeltaTroUiaRowProvider(owner, this, rowIndex);
                    }
                }

                return null;
            }

            if (direction == NavigateDirection.LastChild)
            {
                for (int rowIndex = lastRow; rowIndex >= firstRow; rowIndex--)
                {
                    if (owner.IsExposedAccessibleRow(rowIndex))
                    {
                        return new SeltaTroUiaRowProvider(owner, this, rowIndex);
                    }
                }
            }

            return null;
        }

        public int[]? GetRuntimeId() => owner.ReadOnUiThreadForAccessibility(() => GetRuntimeIdCore());

        /// <summary>
        /// The window handle forms the second part, so the id differs per control and changes when
        /// the handle is recreated.
        /// </summary>
        private int[]? GetRuntimeIdCore() => [3, (int)owner.Handle.ToInt64()];

        public void SetFocus() => owner.RunOnUiThreadForAccessibility(() => owner.Focus());

        public IRawElementProviderSimple[]? GetEmbeddedFragmentRoots() => null;

        public IRawElementProviderSimple? FindItemByProperty(IRawElementProviderSimple? startAfter, int propertyId, object value) => owner.ReadOnUiThreadForAccessibility(() =>
            FindItemByPropertyCore(startAfter, propertyId, value));
    }

    #endregion

    #endregion

    /// <summary>
    /// 	Here comes the logic to do the ctrl + F for Zoek window
    ///     To select all, click in the grid and type Ctrl + A
    ///     For the quick columnselect type Ctrl + F
    ///     For the zoekscherm type Ctrl + Shift + F
    /// </summary>
    /// <param name = "e">The event arguments.</param>
    public override void HandleKeyDown(KeyEventArgs e)
    {
        // Ctrl+R without Shift or Alt selects rows from the clipboard only when SelectRows is on.
        // Otherwise the key goes to the base handling.
        if (SelectRows && e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.R)
        {
            SelectRowsFromClipboard();
            e.Handled = true;
        }
        else
        {
            base.HandleKeyDown(e);
        }

        // F4 is checked even if an earlier handler already set Handled, so it opens the searcher
        // regardless.
        if (F4GridSearcher && !e.Alt && e.KeyCode == Keys.F4)
        {
            Win_GridSearcher.Start(this);
            e.Handled = true;
        }

        if (!e.Handled && IsControlKeyDown)
        {
            switch (e.KeyCode)
            {
                case Keys.F:
                {
                    if (MagCtrlShiftFHanteren)
                    {
                        if (IsShiftKeyDown)
                        {
                            OpenZoek();
                        }
                        else
                        {
                            Win_GridSearcher.Start(this);
                        }
                    }

                    // Ctrl+F is consumed even when MagCtrlShiftFHanteren is off, so no other
                    // handler reacts to it.
                    e.Handled = true;

                    break;
                }

                case Keys.G:
                {
                    GoToLineNr();
                    e.Handled = true;

                    break;
                }
                case Keys.E:
                {
                    Win_GridValueEditor.Start(this);
                    e.Handled = true;

                    break;
                }
            }
        }

        // Pause is not gated on Handled and does not set it.
        if (e.KeyCode == Keys.Pause)
        {
            QuickHideColumns();
        }
    }

    /// <summary>
    /// Raises the <see cref="GridControl.KeyPress"/> event.
    /// </summary>
    /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        // A space while idle with a modifier row selection is swallowed without reaching the base
        // key press handling.
        if (e.KeyChar == ' ' && (int)State == (int)GridGridState.None && HasModifierRowSelection)
        {
            e.Handled = true;

            return;
        }

        // In single line selection the space is marked handled but still passed to the base
        // handler.
        if (SingleLineSelection && e.KeyChar == ' ')
        {
            e.Handled = true;
        }

        base.OnKeyPress(e);
    }

    /// <summary>
    /// 	Cache search data, to be used by search window
    /// </summary>
    /// <param name = "refresh">True when refresh of cache is needed</param>
    private object[,] CacheZoekData(bool refresh)
    {
        // The cache is rebuilt when it is missing, when a refresh is forced, or when its height no
        // longer equals RowCount + 1. An added or removed row therefore invalidates it even
        // without a refresh.
        if (data == null |
            refresh ||
            data.GetLength(0) != RowCount + 1)
        {
            data = new object[0, 0];

            // When any column is marked Search, only those columns are cached. Otherwise every
            // column is cached and copied into the search column list.
            GridSearchInfo.SearchGridFilter = m_Columns.Any(c => c.Search);

            // The list is emptied first so FilterColumnsIfSearchIsSet rebuilds it in current
            // column order, matching the order CheckSearchColumnChanges compares against.
            GridSearchInfo.SearchGridColumns.Clear();

            // if no search colomns are set, just cache the complete grid. Copy them in the search columns
            if (!GridSearchInfo.SearchGridFilter)
            {
                foreach (ColumnStyleInfo column in m_Columns)
                {
                    GridSearchInfo.SearchGridColumns.Add(column.Clone());
                }

                // 1 row extra for headers
                data = new object[RowCount + 1, ColCount];

                // Cache headers
                for (var col = 0; col < ColCount; col++)
                {
                    data[0, col] = "";
                }

                // Cache data
                for (var row = 1; row < RowCount + 1; row++)
                {
                    for (var col = 0; col < ColCount; col++)
                    {
                        // do not use the GetCellInfo, it may open donotInsertRecord
                        model.GetCellStyleInfo(col, row, null);
                        data[row, col] = model.GetCellValue(col, row);
                    }
                }
            }
            else
            {
                FilterColumnsIfSearchIsSet();
            }
        }

        return data;
    }

    public void ClearZoekCache() => data = null;

    public void OpenZoek()
    {
        zi ??= Pelvirel.UILibrary.Global.zoekGridInterface;

        if (zi == null) return;

        Cursor = Cursors.WaitCursor;
        CheckSearchColumnChanges();
        object[,] data = CacheZoekData(GridSearchInfo.SearchGridChanged);

        Cursor = Cursors.Default;
        // The local data array is handed to the search window, and the callback reassigns this
        // same local when the window asks for a fresh cache. The row check below therefore
        // compares against the array the user actually searched in, not the one built before the
        // window opened.
        IntCollection iResult = zi.OpenZoek(data, "", "",!SingleLineSelection, GridSearchInfo.SearchGridColumns, () => data = CacheZoekData(true));

        if (iResult != null && iResult.Count == 1)
        {
            var changedCols = new List<ChangedColumn>();
            // Cache row numbers equal grid row indexes because cache row 0 holds the headers. A
            // result of 5 therefore means grid row index 5.
            int row = iResult[0];
            for (var col = 0; col < data.GetLength(1); col++)
            {
                object dataValue = data[row, col];
                object actualValue = null;
                int origCol = col;
                if (GridSearchInfo.SearchGridFilter)
                {
                    // With a search filter, cache column positions index the search column list,
                    // not m_Columns. They must be mapped back before reading the grid or choosing
                    // the header.
                    origCol = GetOriginalColumnIndex(col);
                }
                try
                {
                    model.GetCellStyleInfo(origCol, row, null);
                    actualValue = model.GetCellValue(origCol, row);
                }
                catch { }
                string hStr = dataValue == null ? "" : dataValue.ToString();
                string aStr = actualValue == null ? "" : actualValue.ToString();
                // The row is re-read and compared column by column. If the grid data changed after
                // caching, the user sees up to five differing fields as "header: cached -> actual"
                // instead of jumping to a row that no longer matches.
                if (hStr != aStr && changedCols.Count < CHANGED_COLUMN_LIMIT)
                {
                    changedCols.Add(new ChangedColumn() { Header = m_Columns[origCol].HeaderText, CacheValue = hStr, ActualValue = aStr });
                }
            }
            if (changedCols.Count == 0)
            {
                MoveCurrentRowTo(row);
            }
            else
            {
                MessageBox.Show(this, SystemExtensions2.F(Pelvirel.Resources.De_gekozen_regel_kon_niet_gevonden_worden_met_velden___0_, string.Join("\r", changedCols.Select(w => SystemExtensions2.F("{0}: {1} -> {2}", w.Header, w.CacheValue, w.ActualValue)))));
            }
        }
        if (iResult != null && iResult.Count > 1)
        {
            foreach (int sel in iResult)
            {
                // Index 0 is the header row of the cache, so it is never selected.
                if (sel > 0)
                {
                    SelectRow(sel);
                }
            }
        }
    }


    private void reset_Click(object sender, EventArgs e)
    {
        // alle kolommen terugzetten naar oorspronkelijke breedte
        foreach (XmlColumn w in (from w in m_colVisibilitiesXML.Values
                                 select w).Cast<XmlColumn>())
        {
            // A width of -1 marks the column to fall back to its original width on the refresh
            // below.
            w.Width = -1;
        }
        if (SortedRefreshing)
        {
            SortedRefreshDataSource();
        }
        else
        {
            RefreshDataSource(true);
        }
    }

    /// <summary>
    /// Stel het grid zo in dat gekozen regels omgedraaid worden: gekozen regels worden ongekozen en ongekozen regels worden gekozen.
    /// </summary>
    private void selectInverse_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        // Only acts while the grid is idle and row selection is enabled; the refresh below also
        // runs only then.
        if (State == GridGridState.None && lSelectRows)
        {
            for (var rowindex = 1; rowindex <= RowCount; rowindex++)
            {
                // Changing events get the row index while changed events get the row value. A
                // cancel skips only that one row.
                int rowValue = model.GetRowValue(rowindex);
                if (model.SelectieManager.IsSelected(rowValue))
                {
                    var beforeargs = new GridRowSelectionChangingEventArgs(rowindex, false);
                    OnSelectedRowsChanging(beforeargs);
                    if (!beforeargs.Cancel)
                    {
                        DeselectRow(rowValue);
                        OnSelectedRowsChanged(new RowEventArgs(rowValue,
                                                               RowEventArgs.Actions.
  Remove));
                    }
                }
                else
                {
                    var beforeargs = new GridRowSelectionChangingEventArgs(rowindex, true);
                    OnSelectedRowsChanging(beforeargs);
                    if (!beforeargs.Cancel)
                    {
                        model.SelectieManager.SelectRow(rowValue);
                        OnSelectedRowsChanged(new RowEventArgs(rowValue,
                                                               RowEventArgs.Actions.
                                                                   Add));
                    }
                }
            }

            // Refreshing afterwards makes the inverted selection visible.
            if (SortedRefreshing)
            {
                SortedRefresh();
            }
            else
            {
                Refresh();
            }
        }

        Cursor = Cursors.Default;
    }



    /// <summary>
    /// 	Gets or sets a value indicating whether reset top row count.
    /// </summary>
    /// <value>
    /// 	<see langword = "True">True</see> if reset top row count; otherwise, <see langword = "False">False</see>.
    /// </value>
    [DefaultValue(true)]
    public bool ResetTopRowCount
    {
        get => lResetTopRowCount;
        set => lResetTopRowCount = value;
    }

    protected override void OnColumnResize(int columnIndex,
                                           int newWidth)
    {
        ColumnStyleInfo col = m_Columns[columnIndex];
        // The width is stored scaled by DPIFactor, and the same width becomes the one a reset
        // returns to.
        col.SetWidthScaledDPI(newWidth, DPIFactor);

        if (m_colVisibilitiesXML.ContainsKey(col.HeaderId))
        {
            // taalwissel kan verandering hebben gegeven, dus de oorspronkelijke breedte worden nu de actuele gezet voor terugkeer naar oude toestand.
            ((XmlColumn)m_colVisibilitiesXML[col.HeaderId]).Width =
                col.Width;
        }
    }
    #region IsSorted

    /// <summary>
    /// 	Gets or sets a value indicating whether is sorted.
    /// </summary>
    /// <value>
    /// 	<see langword = "True">True</see> if is sorted; otherwise, <see langword = "False">False</see>.
    /// </value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool IsSorted
    {
        // sortering op actual sql tabel kan altijd sync geweest zijn via de grid en tegelijkertijd
        // softingorder in sql fla's gewijzigd zijn (andere instelling dan wat er in php grid staat.
        get => sortedColumnIndex != -1 ||
               (SortedColumnsIndices != null && SortedColumnsIndices.Count > 0);

        // Assignments are ignored; the value is always derived from the sort state.
        set { }
    }


    /// <summary>
    /// 	Gets or sets a value indicating whether has sort order.
    /// </summary>
    /// <value>
    /// 	<see langword = "True">True</see> if has sort order; otherwise, <see langword = "False">False</see>.
    /// </value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool HasSortOrder
    {
        // True when any entry in the sort order list is nonzero.
        get => SortedColumnOrder.Contains<int>(a => a != 0);

        set { }
    }

    #endregion


    /// <summary>
    /// 	Gets a value indicating whether the grid is sorted via the grid.
    /// </summary>
    /// <value>
    /// 	<see langword = "True">True</see> if the grid is sorted via the grid; otherwise, <see langword = "False">False</see>.
    /// </value>
    [Browsable(false)]
    public bool IsSortedViaGrid => SortedColumnsIndices != null &&
                                   SortedColumnsIndices.Count > 0;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public short MinColumnWidth { get; set; }

    /// <summary>
    /// After SortedRefresh to another row than the selected, go to that row
    /// </summary>
    public void SortedRefresh()
    {
        // Sort indices, order and the active row are captured before the refresh so the sort can
        // be reapplied and the row restored after it.
        int currentRowValue = ActiveRowValue;
        IntCollection indices = SortedColumnsIndices;
        ArrayList order = SortedColumnOrder;
        Refresh();

        if (indices != null && indices.Count > 0)
        {
            Sort(indices, order);
        }

        SortedRefreshPostProcessing(currentRowValue);
    }

    private void SortedRefreshPostProcessing(int currentRowValue, bool maintainCurrentRowAlways = false)
    {
        // The row is restored only when SortedRefreshingMaintainCurrentRow is set, unless the
        // caller forces it.
        if (SortedRefreshingMaintainCurrentRow || maintainCurrentRowAlways)
        {
            MoveCurrentRowToRowValue(currentRowValue);
        }
    }

    /// <summary>
    /// 	After call to invalidate, the rows will get sorted with the sorting ini settings
    /// </summary>
    public void SortedInvalidate()
    {
        int currentRowValue = ActiveRowValue;
        IntCollection indices = SortedColumnsIndices;
        ArrayList order = SortedColumnOrder;
        base.Invalidate();

        if (indices != null && indices.Count > 0)
        {
            Sort(indices, order);
        }

        SortedRefreshPostProcessing(currentRowValue);
    }

    /// <summary>
    /// 	Refresh the datasource (clears the grid and fetch data)
    /// </summary>
    public void SortedRefreshDataSource()
    {
        int currentRowValue = ActiveRowValue;
        // -1 is passed as the row to go to; the current row is then restored by value afterwards.
        SortedRefreshDataSource(-1);
        SortedRefreshPostProcessing(currentRowValue);
    }

    /// <summary>
    /// 	Refresh the datasource (clears the grid and fetch data). Go to the row provided after sort.
    /// </summary>
    public void SortedRefreshDataSource(int row)
    {
        IntCollection indices = SortedColumnsIndices;
        ArrayList order = SortedColumnOrder;

        // just in case, seems to work, but probably applikasies just call SUspend and resume but to that a reset of CurrentIndexes is needed.
        BeginUpdate();
        this.SuspendDrawing();

        SortedPreRefreshFilterReset();

        RefreshDataSource(false);

        if (indices != null && indices.Count > 0)
        {
            Sort(indices, order);
        }

        SortedPostRefreshFilterReset();
        this.ResumeDrawing();
        EndUpdate();
        base.Invalidate();
        MoveCurrentRowToSorted(row);
    }

    /// <summary>
    /// 	See SortedRefreshRows
    /// </summary>
    public void SortedRefreshRows()
    {
        SortedRefreshRowsMaintainable(false);
    }

    /// <summary>
    /// 	See SortedRefreshRows but maintain the current row value
    /// </summary>
    public void SortedRefreshRowsMaintainCurrentRow()
    {
        SortedRefreshRowsMaintainable(true);
    }

    /// <summary>
    /// 	Do a sorted refresh, in the sorted order defined through ini as well.
    ///     The offset and other sortinginfo is remembered. 
    /// </summary>
    /// <param name="maintainCurrentRowAlways">If set to <see langword="true"/> [maintain current row always].</param>
    private void SortedRefreshRowsMaintainable(bool maintainCurrentRowAlways = false)
    {
        // Without a data source nothing is refreshed; Clear assigns a provider, so a cleared grid
        // still passes this check.
        if (VirtualDataSource == null)
        {
            return;
        }

        this.SuspendDrawing();

        int currentRowValue = ActiveRowValue;
        // no character for sortedrow, so any character is allowed.
        SortedRefreshRows(-1); ;
        SortedRefreshPostProcessing(currentRowValue, maintainCurrentRowAlways);
        this.ResumeDrawing();
    }

    /// <summary>
    /// 	Do a sorted refresh, in the sorted order defined through ini as well, move the grid to the row with this rowvalue.
    ///     The offset and other sortinginfo is remembered.     /// </summary>
    public void SortedRefreshRows(int row)
    {
        IntCollection indices = SortedColumnsIndices;
        ArrayList order = SortedColumnOrder;

        if (indices != null && indices.Count > 0)
        {
            int currentRowValue = ActiveRowValue;
            SortedPreRefreshFilterReset();
            // Both suspend flags stay set while rows are refreshed and sorted, so intermediate row
            // moves are not reported. A single active row change is raised afterwards, with -1 for
            // an empty grid.
            SuspendMoved = true;
            Suspend = true;
            RefreshRows(false);
            // The row value is retained through the sort only when there was an active row.
            // Afterwards the global setting is restored.
            RetainRowValueAfterSort = currentRowValue >= 0;
            Sort(indices, order, currentRowValue);
            RetainRowValueAfterSort = GlobalSettings.NaSorterenRegelBehouden;
            Suspend = false;
            SuspendMoved = false;
            SortedPostRefreshFilterReset();
            OnActiveRowChanged(new GridRowChangedEventArgs(IsGridEmpty ? -1 : model.CurrentCell.RowIndex));
        }
        else
        {
            // Without grid sorting the plain refresh path is used and no filter reset is done.
            RefreshRows(true);
        }

        // sort after refreshrow first, because of soted through gridinfo
        MoveCurrentRowToSorted(row);
    }

    /// <summary>
    /// 	Refresh the number of rows of the grid after no new records are added, rows are refreshed always after sorting
    /// </summary>
    private void RefreshRowCount()
    {
        // Only the count is updated; row contents are not reloaded.
        model.RowCount = VirtualDataSource.GetRowCount();
    }

    /// <summary>
    /// 	Simulates RefreshRows with to extra params
    /// </summary>
    public void SortedRefreshRows(int row, int rowCount, bool resetSort)
    {
        int currentRowValue = ActiveRowValue;
        IntCollection indices = null;
        ArrayList order = null;

        // With resetSort the old sort is not captured, so it is not reapplied. The active row is
        // restored by value instead of moving to row.
        if (!resetSort)
        {
            indices = SortedColumnsIndices;
            order = SortedColumnOrder;
        }

        RefreshRows(row, rowCount, resetSort, false);

        if (!resetSort && indices != null && indices.Count > 0)
        {
            Sort(indices, order);
        }

        if (!resetSort)
        {
            MoveCurrentRowToSorted(row);
        }
        else
        {
            SortedRefreshPostProcessing(currentRowValue);
        }
    }

    /// <summary>
    /// 	Simulates RefreshRows that is sorted, (and not initially totally refreshed)
    /// </summary>
    public void SortedRefreshRows(bool refresh)
    {
        int currentRowValue = ActiveRowValue;
        IntCollection indices = SortedColumnsIndices;
        ArrayList order = SortedColumnOrder;

        SortedPreRefreshFilterReset();
        RefreshRows(refresh);

        if (indices != null && indices.Count > 0)
        {
            Sort(indices, order);
        }

        SortedPostRefreshFilterReset();
        SortedRefreshPostProcessing(currentRowValue);
    }

    /// <summary>
    /// 	Get or sets ExtraKolommen.
    /// </summary>
    /// <value>
    /// 	The extra kolommen.
    /// </value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(null)]
    [Localizable(false)]
    [Browsable(false)]
    public IExtraKolommen ExtraKolommen { get; set; }

    private void SortedPreRefreshFilterReset()
    {
        // Pre and post must be called as a pair, because the post step reads didRespectFilter and
        // origRowValuePreFilter stored here.
        ColumnFilters.SetToOldFilters();

        didRespectFilter = RespectFilterOnRefresh;
        origRowValuePreFilter = ActiveRowValue;

        if (didRespectFilter)
        {
            // Filtering is switched off during the refresh and turned back on in
            // SortedPostRefreshFilterReset.
            RespectFilterOnRefresh = false;
        }
    }

    private void SortedPostRefreshFilterReset()
    {
        if (didRespectFilter)
        {
            RespectFilterOnRefresh = didRespectFilter;

            ColumnFilters.RememberOldFilters();

            if (ColumnFilters?.IsEmpty() == false)
            {
                ColumnFilters.RefreshFilter(model);
                // After the filter is reapplied, rows are refreshed from the row that was active
                // before the refresh.
                RefreshRows(RowValueToRowIndex(origRowValuePreFilter), model.RowCount, false);
            }
        }
    }

    /// <summary>
    /// 	Help tekst
    /// </summary>
    /// <value>
    /// 	The help tekst.
    /// </value>
    [DefaultValue(null)]
    [Localizable(true)]
    [Category("Pelvirel - F1")]
    public string HelpTekst { get; set; }

    /// <summary>
    /// 	Shows the help.
    /// </summary>
    /// <param name = "visible">if set to <see langword = "True">True</see> then visible.</param>
    public void ShowHelpButton(bool visible) => ShowHelpButtonService.ShowHideHelpButton(this, visible);


    /// <summary>
    /// 	Sets the help button ctrl.
    /// </summary>
    /// <value>
    /// 	The help button ctrl.
    /// </value>
    [DefaultValue(null)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public object HelpButtonCtrl { get; set; }

    /// <summary>
    /// 	Get the ini setting stored in an instance of a control implementing at least the getset and ConnectToHelp interfaces
    /// </summary>
    [DefaultValue(null)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }

    /// <summary>
    /// 	Selects all rows.
    /// </summary>
    public void SelectAll()
    {
        // Row indexes are 1-based, up to and including RowCount.
        for (var rowindex = 1; rowindex <= RowCount; rowindex++)
        {
            SelectRow(rowindex);
        }
    }

    public void SetDefaultGridFont(GridFont font)
    {
        gridStyle.Font = font;
    }

    public void SetDefaultGridFont(Font font)
    {
        // The GridFont is built from family name, size and style, then SetFont applies the full
        // font.
        GridFont gridFont = new(new(font.FontFamily.Name, font.Size, font.Style));
        gridFont.SetFont(font);
        gridStyle.Font = gridFont;
    }

    /// <summary>
    /// 	When Hybridgrid is created, and constantly aimed towards getsoftinfo instead of getsoftinfowithlock, one must create sortbitmap
    ///     (for example when one creates it in a background thread)
    ///     meanwhile one must be sure not to modify sortbitmap.
    ///     When using the bool iscreatingsoftinfo, one can ensure that the grid clicks are not being serviced.
    ///     Be sure to get and release iscreatingsoftinfo by using a try finally clause with lock.
    ///     Lock is probably not required, but there is no other multithreaded way to negate change towards sortbitmap.
    /// </summary>
    public bool IsCreatingSoftInfo => model is HybrideGridModel hybrideGridModel && hybrideGridModel.IsCreatingSortInfo;


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool IsTemplate { get; internal set; }

    /// <summary>
    /// 	Gets a GridSortering Object containing full sorting information of the grid
    /// </summary>
    public GridSortering GetSortering() =>
        new() { SortedIndices = SortedColumnsIndices, SortedOrders = SortedColumnOrder };

    /// <summary>
    /// Performs on the syncfusion grid.the key down on grid.
    /// </summary>
    /// <param name="key">The key.</param>
    public void PerformKeyDownOnGrid(Keys key) => OnKeyDown(new(key));

    /// <summary>
    /// Let the features prefix key down to actually perform changes in keyboard behaviour
    /// </summary>
    /// <param name="e"></param>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        PreKeyDowns(e);

        // Alt does not block F3; only Ctrl and Shift do.
        if (!e.Handled && e.KeyCode == Keys.F3 && !e.Modifiers.HasFlag(Keys.Control) && !e.Modifiers.HasFlag(Keys.Shift))
        {
            try
            {
                int colId = ColIndexToColID(CurrentCell.ColIndex);
                int colIndex = CurrentCell.ColIndex;
                int rowIndex = CurrentCell.RowIndex;

                ColumnStyleInfo columStyle = GetColumnStyle(colId);
                if (columStyle != null && columStyle.F3KeyStroke != null)
                {
                    int rowValue = ActiveRowValue;
                    object newValue = columStyle.F3KeyStroke(new()
                    {
                        ColID = colId,
                        RowValue = rowValue,
                    });
                    // A null from F3KeyStroke leaves the cell unchanged, but the key still counts
                    // as handled.
                    if (newValue != null)
                    {
                        SetCellValue(rowIndex, colIndex, newValue);
                    }

                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // On an exception Handled stays unset unless already set, so the remaining key
                // handling below still runs.
                FTrace.WriteLine("F3 Drukken in het grid, had deze error tot gevolg : " + ex.ToString());
            }
        }

        if (!e.Handled)
            RestVanDeKeyDowns(e);
    }

    /// <summary>
    /// 	Performs on the syncfusion grid.the click on current cell.
    /// </summary>
    public void PerformClickOnCurrentCell() =>
        OnCellClick(new(CurrentCell.RowIndex,
                        CurrentCell.ColIndex,
                        new(MouseButtons.Left,
                            1,
                            0,
                            0,
                            0)));

    public void Clear() => VirtualDataSource = new DefaultFSProvider();

    /// <summary>
    /// 	Gets a value indicating whether the value provided is a rowvalue or an index
    /// </summary>
    /// <param name="rowindex">Provide a rowindex</param>
    /// <returns></returns>
    public bool GetIsRowValue(int rowindex)
    {
        // Returns false when the model has no sort info. Within the sorted range it also returns
        // false when the source does its own sorting.
        var isrowValue = model.SortInfo.Count > 0;

        if (isrowValue
            && rowindex <= model.SortInfo.Count
            && RowIsSortable(rowindex))
        {
            var sortableSource = m_VirtualDataSource as ISortableDataSourceRanged;
            if (sortableSource == null ||
                !sortableSource.HasSortInfo())
            {
                rowindex = model.SortInfo[rowindex - 1].Record;
            }
            else
            {
                isrowValue = false;
            }
        }

        return isrowValue;
    }

    /// <summary>
    /// Filter the columns when a search column is set. Filter out the columns for the cache.
    /// </summary>
    private void FilterColumnsIfSearchIsSet()
    {
        foreach (ColumnStyleInfo column in m_Columns.Where(c => c.Search))
        {
            // Matching is by HeaderId, so two columns sharing a HeaderId add only one search
            // column.
            if (!GridSearchInfo.SearchGridColumns.Any(c => c.HeaderId == column.HeaderId))
            {
                GridSearchInfo.SearchGridColumns.Add(column.Clone());
            }
        }
        // 1 row extra for headers
        data = new object[RowCount + 1, GridSearchInfo.SearchGridColumns.Count];
        // Cache headers
        for (int col = 0; col < GridSearchInfo.SearchGridColumns.Count; col++)
        {
            data[0, col] = string.Empty;
        }
        // Cache data
        for (var row = 1; row < RowCount + 1; row++)
        {
            for (var col = 0; col < GridSearchInfo.SearchGridColumns.Count; col++)
            {
                // do not use the GetCellInfo, it may open donotInsertRecord
                int originalCol = GetOriginalColumnIndex(col);
                model.GetCellStyleInfo(originalCol, row, null);
                data[row, col] = model.GetCellValue(originalCol, row);
            }
        }
    }

    /// <summary>
    /// Given the Column index in all search columns, return what the original column was.
    /// </summary>
    /// <param name="col"></param>
    /// <returns></returns>
    internal int GetOriginalColumnIndex(int col)
    {
        // Example: with m_Columns A, B, C, D and search columns B, D, search column 1 maps to 3.
        // If no column has that HeaderId, the result is -1.
        string headerId = GridSearchInfo.SearchGridColumns[col]?.HeaderId;
        ColumnStyleInfo column = m_Columns.FirstOrDefault(c => c.HeaderId == headerId);
        return m_Columns.IndexOf(column);
    }

    /// <summary>
    ///To calculate if there are changes in the search column list and make a call to RefreshGridZoekData to get latest data in case of changes
    /// </summary>
    private void CheckSearchColumnChanges()
    {
        IEnumerable<string> oldPropertyNames = GridSearchInfo.SearchGridColumns.Select(c => c.HeaderId);
        IEnumerable<string> newPropertyNames = m_Columns.Where(c => c.Search).Select(c => c.HeaderId);
        // SequenceEqual is order-sensitive, so reordering the search columns counts as a change
        // just like adding or removing one. Both sequences are lazy but are enumerated here,
        // before CacheZoekData clears SearchGridColumns.
        GridSearchInfo.SearchGridChanged = !oldPropertyNames.SequenceEqual(newPropertyNames);
    }
}
