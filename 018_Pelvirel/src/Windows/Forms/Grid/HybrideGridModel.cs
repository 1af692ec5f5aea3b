/*
 * Serves grid cells from a virtual data source, with a sort map, an optional snapshot buffer of
 * visible rows and per-cell styling added on top of the base grid model. Display rows are
 * translated to source rows through SortInfo, which CreateSortInfo builds from the current cell
 * values; when LockBuffer is set, values are read straight from that buffer instead.
 * GetCellStyleInfo fetches a cell's style and value together and keeps the last result in a
 * single-cell cache that GetCellValue reuses, so ResetCurrentCellValueCache clears it when the
 * data changes. FinalizeCellStyleInfo then applies current-cell, selection, border, top-row,
 * dark-mode and zoom adjustments in a fixed order.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using Pelvirel.Collections;
using Pelvirel.Controls;
using Pelvirel.Drawing;
using Pelvirel.Types;
using Pelvirel.Windows.Forms.Grid.DarkMode;
using HsqlVariants;
using DarkModeSupport = Pelvirel.Windows.Forms.Grid.DarkMode.GridDarkModeSupport;

namespace Pelvirel.Windows.Forms.Grid;
public class HybrideGridModel : StandardGridModel
{
    /// <summary>
    /// One sortable entry: up to ten key values taken from a row's sort columns, paired with the
    /// record that the display row maps to once sorted.
    /// </summary>
    public class SortOnAndRecord
    {
        public object? toSortOn;
        public object? toSortOn2;
        public object? toSortOn3;
        public object? toSortOn4;
        public object? toSortOn5;
        public object? toSortOn6;
        public object? toSortOn7;
        public object? toSortOn8;
        public object? toSortOn9;
        public object? toSortOn10;

        /// <summary>
        /// Row the grid reads after sorting: either a display row number or, for
        /// ISortableDataSource2 sources, the source row value.
        /// </summary>
        public int record;

        /// <summary>
        /// Copies keys in order into the ten slots. With fewer keys the remaining slots stay null,
        /// and keys past the tenth are dropped; a three-element array fills toSortOn to toSortOn3.
        /// </summary>
        public SortOnAndRecord(object[] tosorton, int record)
        {
            toSortOn = tosorton.Length > 0 ? tosorton.GetValue(0) : null;
            toSortOn2 = tosorton.Length > 1 ? tosorton.GetValue(1) : null;
            toSortOn3 = tosorton.Length > 2 ? tosorton.GetValue(2) : null;
            toSortOn4 = tosorton.Length > 3 ? tosorton.GetValue(3) : null;
            toSortOn5 = tosorton.Length > 4 ? tosorton.GetValue(4) : null;
            toSortOn6 = tosorton.Length > 5 ? tosorton.GetValue(5) : null;
            toSortOn7 = tosorton.Length > 6 ? tosorton.GetValue(6) : null;
            toSortOn8 = tosorton.Length > 7 ? tosorton.GetValue(7) : null;
            toSortOn9 = tosorton.Length > 8 ? tosorton.GetValue(8) : null;
            toSortOn10 = tosorton.Length > 9 ? tosorton.GetValue(9) : null;
            this.record = record;
        }

        /// <summary>
        /// Text of the first key, falling back to the second key when the first is null; used in
        /// comparison error messages.
        /// </summary>
        public string ToSortOnFull
        {
            get
            {
                if (toSortOn == null)
                    return toSortOn2.ToString()!;
                return toSortOn.ToString()!;
            }
        }

        /// <summary>
        /// Single-key form: only the first slot is set and the other nine stay null.
        /// </summary>
        public SortOnAndRecord(object tosorton, int record)
        {
            toSortOn = tosorton;
            this.record = record;
        }

        /// <summary>
        /// Read-only accessors over the key fields and the record.
        /// </summary>
        public object? ToSortOn
        {
            get { return toSortOn; }
        }

        public object? ToSortOn2
        {
            get { return toSortOn2; }
        }

        public object? ToSortOn3
        {
            get { return toSortOn3; }
        }

        public object? ToSortOn4
        {
            get { return toSortOn4; }
        }

        public object? ToSortOn5
        {
            get { return toSortOn5; }
        }

        public object? ToSortOn6
        {
            get { return toSortOn6; }
        }

        public object? ToSortOn7
        {
            get { return toSortOn7; }
        }

        public object? ToSortOn8
        {
            get { return toSortOn8; }
        }

        public object? ToSortOn9
        {
            get { return toSortOn9; }
        }

        public object? ToSortOn10
        {
            get { return toSortOn10; }
        }

        public int Record
        {
            get { return record; }
        }
    }


    /// <summary>
    /// Source from which every value and row value is finally read; it can be replaced through
    /// DataSource.
    /// </summary>
    protected IVirtualDataSource m_VirtualDataSource;
    /// <summary>
    /// Per-column definitions indexed by display column; their ID is the column key passed to the
    /// data source, which can differ from the display index.
    /// </summary>
    private ColumnStyleInfoCollection? colStyles;
    /// <summary>
    /// Single-cell cache filled by GetCellStyleInfo: coordinates, value and style object of the
    /// last cell it produced.
    /// </summary>
    private GridCellInfo lastCell = GridCellInfo.Empty;
    /// <summary>
    /// Snapshot of the visible rows. Buffer row r holds display row leftTopVisibleCell.RowIndex +
    /// r, column 0 holds the row value and column c + 1 holds display column c; with the top
    /// visible row at 5, display row 7 reads buffer row 2. While set, it replaces both the sort map
    /// and the data source.
    /// </summary>
    public object[,]? LockBuffer = null;

    public HybrideGridModel(GridControl gridCtrl, IVirtualDataSource dataSource, ColumnStyleInfoCollection? colStyles) : base(gridCtrl, null)
    {
        this.colStyles = colStyles;
        m_VirtualDataSource = dataSource;
    }

    public IVirtualDataSource DataSource
    {
        set { m_VirtualDataSource = value; }
    }

    public override IVirtualDataSource? GetVirtualDataSource()
    {
        return m_VirtualDataSource;
    }

    /// <summary>
    /// A non-null rowValue is used instead of calling GetRowValue and leaves
    /// gridControl.IsCurrentRowSpecial as the caller set it; a non-null isRowSpecial likewise
    /// overrides that flag for the current-row highlight.
    /// </summary>
    public override void FinalizeCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style, int? rowValue, bool? isRowSpecial)
    {
        bool forceIsRowSpecial =  rowValue != null;
        if (!forceIsRowSpecial)
        {
            gridControl.IsCurrentRowSpecial = false;
        }

        // t stays 0 for row 0; otherwise it is the source row value that is checked against the
        // selection.
        int t = 0;
        if (RowIndex > 0)
        {
            if (rowValue != null)
                t = rowValue.Value;
            else
                t = GetRowValue(RowIndex);
        }

        // Only non-fixed rows get current-cell and current-row styling; the last fixed column gets
        // the style that marks the boundary to the scrolling columns.
        if (RowIndex >= fixedRowCount)
        {
            if (currentCell.RowIndex == RowIndex)
            {
                if (currentCell.ColIndex == ColIndex && gridControl.CurrentCellVisible)
                {
                    painter.SetCurrentCellStyle(style);
                }
                else if (gridControl.CurrentRowVisible)
                {
                    painter.SetCurrentRowCellStyle(style);
                    if (isRowSpecial != null ? isRowSpecial.Value : gridControl.IsCurrentRowSpecial)
                    {
                        style.BackColor = gridControl.CurrentRowSpecialBackColor;
                    }
                }
            }
            if (ColIndex == fixedColumnCount - 1)
            {
                painter.SetFixedToNonFixedColumnStyle(style);
            }
        }

        #region Selection

        // Selection is keyed by source row value, so it follows a row through sorting. rbg keeps
        // the back color from before selection for the blend below, and styles with FixedColor
        // keep their colors.
        if (SelectieManager.IsSelected(t))
        {
            Color rbg = style.BackColor;
            if (!style.FixedColor)
            {
                if (Pelvirel.UILibrary.Main.Obj.Colors8Bit)
                {
                    // In 8-bit color mode, other cells of the current row turn green with white
                    // text, and every other selected cell turns yellow with black text.
                    style.BackColor = (RowIndex == CurrentCell.RowIndex && ColIndex != CurrentCell.ColIndex) ? Color.Green : Color.Yellow;
                    style.ForeColor = (RowIndex == CurrentCell.RowIndex && ColIndex != CurrentCell.ColIndex) ? Color.White : Color.Black;
                }
                else
                {
                    // The visible current cell keeps the style set above; every other selected
                    // cell gets the selection color.
                    if (CurrentCell.RowIndex != RowIndex || CurrentCell.ColIndex != ColIndex || !gridControl.CurrentCellVisible)
                    {
                        style.BackColor = GridPainter.SelectedRowBackColor;
                        style.ForeColor = Color.Black;
                    }
                }
                if (!Pelvirel.UILibrary.Main.Obj.Colors8Bit)
                {
                    // Outside the current row, a back color other than opaque white is blended two
                    // parts selection to one part original per channel: selection (200,220,255)
                    // over (100,100,100) gives (166,180,203). The foreground then follows the
                    // blend's luminance; any other luminance value keeps the previous foreground.
                    if (CurrentCell.RowIndex != RowIndex)
                    {
                        if (rbg != Color.FromArgb(255, 255, 255, 255))
                        {
                            style.BackColor = Color.FromArgb(((style.BackColor.R * 2) + rbg.R) / 3, ((style.BackColor.G * 2) + rbg.G) / 3, ((style.BackColor.B * 2) + rbg.B) / 3);
                            FColor.Luminanties l = new FColor(style.BackColor).Luminantie;
                            if (l == FColor.Luminanties.Donker)
                                style.ForeColor = Color.White;
                            else if (l == FColor.Luminanties.Licht)
                                style.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        #endregion Selection

        // The border is derived from the final back color, so it must come after the selection
        // colors.
        if (GlobalSettings.lNormalColours)
        {
            style.Borders.Default = new LineStyle(1, style.BackColor.Brighten(20));
        }

        // Range selection style is applied after row selection, so it wins where both set the same
        // property.
        if (SelectionRange.ContainsCells)
        {
            if (SelectionRange.Range.Contains(ColIndex, RowIndex))
            {
                AddSelectionStyle(ColIndex, RowIndex, style, SelectionRange.Range);
            }
        }

        if (topRowCount > 0)
        {
            if (RowIndex <= topRowCount)
            {
                painter.SetTopRowCellStyle(style, topRowCount, RowIndex);
            }
        }

        // Dark mode is applied after all other color choices so it sees their results, and font
        // zoom comes last.
        if (gridControl.DarkModeEnabled)
        {
            DarkModeSupport.ApplyToCellStyle(style);
        }

        style.Font.Scale(ZoomFactor);
    }

    /// <summary>
    /// A repeat request for the cell held in lastCell returns that same style object, not a copy.
    /// Header rows copy headerStyle and add the column tooltip; data rows start from
    /// GetCellBaseStyle. GetCellValue may itself change the style (read-only, foreground, cell
    /// type), so it runs before the style is returned.
    /// </summary>
    public override StyleInfo GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo? styleInfo = null)
    {
        StyleInfo style;

        if (lastCell.Cell.ColIndex == ColIndex && lastCell.Cell.RowIndex == RowIndex)
        {
            style = lastCell.Style!;
        }
        else if (RowIndex < fixedRowCount)
        {
            style = headerStyle.Copy();
            lastCell = new GridCellInfo(ColIndex, RowIndex, GetCellValue(ColIndex, RowIndex, style), style);
            style.ToolTipText = colStyles![ColIndex].ToolTip?.TooltipText;
        }
        else
        {
            style = GetCellBaseStyle(ColIndex, RowIndex, styleInfo);
            lastCell = new GridCellInfo(ColIndex, RowIndex, GetCellValue(ColIndex, RowIndex, style), style);
            if (gridControl.ReadOnly)
                style.ReadOnly = true;
        }
        return style;
    }

    /// <summary>
    /// Header values bypass the cache. For any data cell other than the cached one, the value is
    /// computed against a throwaway style and the cache is left unchanged.
    /// </summary>
    public override object? GetCellValue(int ColIndex, int RowIndex)
    {
        if (RowIndex < fixedRowCount)
            return GetCellValueRaw(ColIndex, RowIndex);
        if (lastCell.Cell.ColIndex != ColIndex || lastCell.Cell.RowIndex != RowIndex)
            return GetCellValue(ColIndex, RowIndex,new StyleInfo());
        return lastCell.Value;
    }

    /// <summary>
    /// Maps a display row to the row value used for selection and source access. With LockBuffer
    /// set, the result is buffer column 0, or -1 outside the buffer; otherwise a sortable row is
    /// replaced by its SortInfo record, or -1 past the end of SortInfo.
    /// </summary>
    public override int GetRowValue(int RowIndex)
    {
        if (LockBuffer != null)
        {
            int sellockbufferRow = RowIndex - leftTopVisibleCell.RowIndex;
            if (sellockbufferRow < 0 || sellockbufferRow >= LockBuffer.GetLength(0))
                 return -1;
            return (int)LockBuffer[sellockbufferRow, 0];
        }
        if (SortInfo.Count > 0)
        {
            if (RowIsSortable(RowIndex))
            {
                RowIndex = RowIndex > 0 && RowIndex <= SortInfo.Count ? SortInfo[RowIndex - 1].Record : -1;
            }
        }

        // For ISortableDataSource2 the records already hold source row values (see
        // CreateSortInfo), so they are returned without asking the source again.
        if (m_VirtualDataSource is ISortableDataSource2 && SortInfo.Count>0)
            return RowIndex;

        return m_VirtualDataSource.GetRowValue(RowIndex);
    }

    /// <summary>
    /// Restores the sort map saved by the column filters, or a copy of the current one when none is
    /// saved, and recounts rows from the source.
    /// </summary>
    public override void ResetFilterInfo()
    {
        var info = ColumnFilters?.OrigSortInfo;
        SortInfo = new(info ?? SortInfo);
        RowCount = m_VirtualDataSource.GetRowCount();
    }


    /// <summary>
    /// Without column filters, no filter can be continued.
    /// </summary>
    public override bool CanContinueCurrentFilter(int colIndex, string? filterText, bool inLineMultiFilter = false, bool addToExistingFilter = true)
    {
        return ColumnFilters?.CanContinueCurrentFilter(colIndex, filterText, inLineMultiFilter, addToExistingFilter) ?? false;
    }

    public override void CreateFilterInfo(string? filterText, int columnindex, bool inLineMultiFilter = false, bool addToExistingFilter = true)
    {
        ColumnFilters?.UpdateFilterInfo(filterText, columnindex, inLineMultiFilter, this, addToExistingFilter);
    }

    /// <summary>
    /// For ISortableDataSource2 the old map stays active while values are read, so each entry
    /// records the source row value of a row as it was displayed; for other sources the map is
    /// cleared first and entries record the raw row number. Rows after rc are left out of the sort:
    /// rowCount 10 with the last row kept gives rc 9, and lastRowCountWhichDontSort 2 gives rc 8.
    /// </summary>
    public override void CreateSortInfo(IntCollection columnindices, SortOrder[] sortorder, bool lastRowDoesNotSort, int lastRowCountWhichDontSort)
    {
        IsCreatingSortInfo = true;
        if (!(m_VirtualDataSource is ISortableDataSource2))
        {
            ResetSortInfo();
        }
        List<SortOnAndRecord> sorton = new List<SortOnAndRecord>();
        StyleInfo dummystyle = new StyleInfo();
        SortedList sem = new SortedList();
        int rc = (lastRowDoesNotSort ? rowCount - 1 : rowCount);
        if (lastRowCountWhichDontSort > 0)
        {
            rc = rowCount- lastRowCountWhichDontSort;
        }

        LastRowDoesNotSort = lastRowDoesNotSort;
        LastRowCountWhichDontSort = lastRowCountWhichDontSort;

        // find the non-empty columns in columnindices
        // save this as we will omit them for sorting
        int[] nonEmptyColumnIndices = new int[columnindices.Count];
        // Several sort columns: each row gives one key per column, and byte[] values stay null in
        // the key array. Entry c of nonEmptyColumnIndices is set to c once column c yields a
        // non-byte[] value.
        if (columnindices.Count > 1)
        {
            for (int r = 1; r <= rc; r++)
            {
                object[] arsoon = new object[columnindices.Count];
                bool doOmitEmptyColumns = true;
                for (int c = 0; c < columnindices.Count; c++)
                {
                    object? o = GetCellValueRaw(columnindices[c], r);
                    if (o.IsNot<byte[]>())
                    {
                        arsoon.SetValue(o, c);
                        if (doOmitEmptyColumns)
                            nonEmptyColumnIndices.SetValue(c, c);
                    }
                }

                doOmitEmptyColumns = false;
                sorton.Add(new SortOnAndRecord(arsoon, m_VirtualDataSource is ISortableDataSource2 ? GetRowValue(r) : r));
            }
        }
        else if (m_VirtualDataSource is ISortableDataSourceRanged virtualDataSource)
        {
            var colIds = new[] { colStyles![columnindices[0]].ID };
            var rows = Enumerable.Range(1, rc).ToArray();
            var values = virtualDataSource.GetCellValues(colIds, rows);
            foreach (KeyValuePair<int, object[]> r in values)
            {
                sorton.Add(new SortOnAndRecord(r.Value[0], r.Key));
            }
        }
        else
        {
            // One column otherwise: rows whose value is a byte[] get no entry, so SortInfo can end
            // up shorter than the row count.
            for (int r = 1; r <= rc; r++)
            {
                object? o = columnindices.Count > 0 ? GetCellValueRaw(columnindices[0], r) : null;
                if (o.IsNot<byte[]>())
                {
                    sorton.Add(new SortOnAndRecord(o, m_VirtualDataSource is ISortableDataSource2 ? GetRowValue(r) : r));
                }
            }
        }
        if (m_VirtualDataSource is ISortableDataSource2)
        {
            ResetSortInfo();
        }

        // Nulls sort as the smallest values. With a single sort column, the comparer looks at key
        // slot 0 only.
        bool handleNullAsMin = true;
        var sortComparer = new ComparerGeneric<SortOnAndRecord>(
            new StructComparer(sortorder, handleNullAsMin, nonEmptyColumnIndices.Length > 1 ? nonEmptyColumnIndices : new int[] { 0 }) { Cache = true });

        // Equal keys fall back to record order so that ties keep a fixed order, because List.Sort
        // is not stable. A comparer failure is rethrown with the sort columns' display or header
        // names.
        sorton.Sort((SortOnAndRecord a, SortOnAndRecord b) =>
        {
            int res;
            try
            {
                res = sortComparer.Compare(a, b);
                if (res == 0)
                    res = a.Record.CompareTo(b.Record);
            }
            catch (Exception)
            {
                var sortColumnNames = new List<string>();
                for (var i = 0; i < columnindices.Count; i++)
                {
                    var col = colStyles![columnindices[i]];
                    if (col.DisplayText.TrimIsSet())
                        sortColumnNames.Add(col.DisplayText);
                    else
                        sortColumnNames.Add(col.HeaderText);
                }
                throw new InvalidOperationException($"Could not compare '{a.ToSortOnFull}'/'{a.ToSortOn}'({a.Record.GetType()}) and '{b.ToSortOnFull}'/'{b.Record}'({b.ToSortOn.GetType()}) for columns '{string.Join(",", sortColumnNames)}'");
            }
            return res;
        });

        // The excluded last row is appended after sorting, so it stays at the bottom whatever its
        // value.
        if (lastRowDoesNotSort)
        {
            if (columnindices.Count > 1)
            {
                // also lastRowDoesNotSort feature is not really suported here
                // first base worked with compare function which does not understand alle data-types
                object[] arsoon = new object[columnindices.Count];
                for (int c = 0; c < columnindices.Count; c++)
                    arsoon.SetValue(GetCellValueRaw(columnindices[c], rowCount), c);
                sorton.Add(new SortOnAndRecord(arsoon, m_VirtualDataSource is ISortableDataSource2 ? GetRowValue(rowCount) : rowCount));
            }
            else
            {
                object? o = columnindices.Count > 0 ? GetCellValueRaw(columnindices[0], rowCount) : null;
                sorton.Add(new SortOnAndRecord(o!, m_VirtualDataSource is ISortableDataSource2 ? GetRowValue(rowCount) : rowCount));
            }
        }
        SortInfo = sorton;
        IsCreatingSortInfo = false;
    }

    /// <summary>
    /// Also drops the filters' cached sort maps; an empty SortInfo makes display rows pass to the
    /// source unchanged.
    /// </summary>
    public override void ResetSortInfo()
    {
        ColumnFilters?.ResetCachedSortInfos();
        SortInfo = new List<SortOnAndRecord>();
    }

    /// <summary>
    /// Produces the displayed value and may adjust the style along the way. Out-of-range columns
    /// give null, and header rows give the header text.
    /// </summary>
    internal object? GetCellValue(int ColIndex, int RowIndex, StyleInfo style)
    {
        if (columnStyles.Length <= ColIndex || ColIndex < 0)
        {
            return null; // for hq case
        }

        ColumnStyleInfo colStyle = columnStyles[ColIndex];
        if (RowIndex < fixedRowCount)
        {
            return columnStyles[ColIndex].HeaderText;
        }

        object? o = null;
        if (LockBuffer != null)
        {
            // Buffered values are read by display column, not by ID, and are converted when a
            // converter is set; rows outside the buffer give null.
            int sellockbufferRow = RowIndex - leftTopVisibleCell.RowIndex;
            if (sellockbufferRow >= 0 && sellockbufferRow < LockBuffer.GetLength(0))
            {
                o = (cellValueConverter == null)
                    ? LockBuffer[sellockbufferRow, ColIndex + 1]
                    : cellValueConverter.ConvertCellValue(LockBuffer[sellockbufferRow, ColIndex + 1], style);
            }
            else
                return null;
        }
        else
        {
            // From here on, the column ID addresses the source.
            ColIndex = colStyle.ID;
            // The "_" column shows whether the row is selected instead of a source value.
            if (colStyle.HeaderId == "_")
            {
                o = SelectieManager.IsSelected(GetRowValue(RowIndex));
            }
            else
            {
                bool sorted = SortInfo.Count > 0;

                // A ranged source that holds its own sort info gets the display row unchanged,
                // with sorted set to false; otherwise the row is mapped through SortInfo.
                if (sorted && RowIndex <= SortInfo.Count)
                {
                    if (RowIsSortable(RowIndex))
                    {
                        if (m_VirtualDataSource is ISortableDataSourceRanged virtualDataSource && virtualDataSource.HasSortInfo())
                        {
                            sorted = false;
                        }
                        else
                        {
                            RowIndex = SortInfo[RowIndex - 1].Record;
                        }
                    }
                }

                Stopwatch? sw = null;
                // Timing mode replaces the value with the ticks its fetch took, shown as plain
                // text.
                if (showTicksPerCell)
                {
                    style.CellType = "TextBox";
                    sw = new Stopwatch();
                    sw.Start();
                }

                if (m_VirtualDataSource is ISortableDataSource2 virtualDataSource2)
                    o = cellValueConverter != null
                        ? cellValueConverter.ConvertCellValue(virtualDataSource2.GetCellValue(RowIndex, ColIndex, style, sorted), style)
                        : virtualDataSource2.GetCellValue(RowIndex, ColIndex, style, sorted);
                else
                    o = cellValueConverter != null
                        ? cellValueConverter.ConvertCellValue(m_VirtualDataSource.GetCellValue(RowIndex, ColIndex, style), style)
                        : m_VirtualDataSource.GetCellValue(RowIndex, ColIndex, style);
                if (showTicksPerCell)
                {
                    sw!.Stop();
                    o = sw.ElapsedTicks;
                }
            }
        }
        // Empty or whitespace values show the background text; the style's own text and color take
        // precedence over the column's.
        if (colStyle.BackgroundText != "" || style.BackgroundText != "")
        {
            if (o == null || o.ToString().Trim() == "")
            {
                o = style.BackgroundText != "" ? style.BackgroundText : colStyle.BackgroundText;
                style.ForeColor = style.BackgroundText != "" ? style.BackgroundTextColor : colStyle.BackgroundTextColor;
            }
        }

        // Hidden columns show "***" as read-only, whatever the value.
        if (ColumnHideMode && colStyle.HotKeyHide)
        {
            style.CellType = "TextBox";
            style.ReadOnly = true;
            o = "***";
        }

        if (colStyle.FlagColumnReadOnly)
        {
            style.ReadOnly = true;
        }

        return o;
    }

    /// <summary>
    /// Returns the value without conversion, background text, masking or style changes, as sorting
    /// needs. Column bounds come from colStyles, and header rows prefer DisplayText over
    /// HeaderText.
    /// </summary>
    public override object? GetCellValueRaw(int ColIndex, int RowIndex)
    {
        if (ColIndex >= colStyles!.Count) return null; // for for HQs

        if (RowIndex < fixedRowCount)
        {
            var clob = colStyles![ColIndex];
            if (clob.DisplayText.TrimIsSet())
                return clob.DisplayText;
            return clob.HeaderText;
        }

        int colIndex = ColIndex; // for lock buffer index
        ColIndex = colStyles![ColIndex].ID;
        // Same buffer layout as GetCellValue, checked against both buffer dimensions.
        if (LockBuffer != null)
        {
            int sellockbufferRow = RowIndex - leftTopVisibleCell.RowIndex;
            if (sellockbufferRow < 0 || sellockbufferRow >= LockBuffer.GetLength(0) ||
                colIndex + 1 < 0 || colIndex + 1 >= LockBuffer.GetLength(1))
                return null;
            return LockBuffer[RowIndex - leftTopVisibleCell.RowIndex, colIndex + 1];
        }

        // Sortable rows are replaced by their SortInfo record, so RowIndex - 1 must be a valid
        // index into SortInfo.
        bool sorted = SortInfo.Count > 0;
        if (sorted && RowIsSortable(RowIndex))
        {
            RowIndex = SortInfo[RowIndex - 1].Record;
        }

        if (m_VirtualDataSource is ISortableDataSource2 virtualDataSource2)
        {
            StyleInfo styleInfo_ = new StyleInfo(false);
            return virtualDataSource2.GetCellValue(RowIndex, ColIndex, styleInfo_, sorted);
        }

        return m_VirtualDataSource.GetCellValue(RowIndex, ColIndex, new StyleInfo());
    }

    /// <summary>
    /// Rebuilds columnStyles with one entry per grid column from colStyles, carrying over the ID
    /// and the current zoom; colStyles must hold at least columnCount entries.
    /// </summary>
    protected override void InitializeColumnStyles()
    {
        DisposeCurrentColumnStyles();
        columnStyles = new ColumnStyleInfo[columnCount];
        for (int c = 0; c < columnStyles.Length; c++)
        {
            columnStyles[c] = new ColumnStyleInfo();
            columnStyles[c].ID = colStyles![c].ID;
            ColumnStyles[c].Zoom = ZoomFactor;
            GetColumnStyleInfo(c, columnStyles[c]);
        }
    }

    /// <summary>
    /// Clears the single-cell cache so that the next GetCellStyleInfo and GetCellValue calls read
    /// fresh data.
    /// </summary>
    public override void ResetCurrentCellValueCache()
    {
        lastCell = GridCellInfo.Empty;
    }

    public override void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style)
    {
        colStyles![ColIndex].CopyTo(style);
    }

    public ColumnStyleInfoCollection Styles
    {
        set { colStyles = value; }
    }

    /// <summary>
    /// Set to true while CreateSortInfo runs.
    /// </summary>
    public bool IsCreatingSortInfo { get; set; }
}
