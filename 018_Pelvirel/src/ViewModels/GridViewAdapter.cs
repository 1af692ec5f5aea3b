/*
 * Connects a GridViewModel's rows to a virtual grid control. Cell values, row counts, sorting and
 * selection are all answered from ActiveRows, which is either the full Rows collection or a
 * filtered copy built from the search text. DefineColumns builds the columns from RowProperty
 * metadata. Each column's getter and validate delegates read and write the row properties, style
 * cells and open lookup searches on F3 or on input that cannot be converted. Row indices passed in
 * are one-based (GetRow subtracts one), while row values used for selection and the active row are
 * zero-based. Selection and the active row live in the view model and are mirrored both ways
 * through events, with isUserAction marking changes that came from the grid so they are not pushed
 * back.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using Pelvirel;
using Pelvirel.Application.Views.GridControl.Styles;
using Pelvirel.Controls.Grid;
using Pelvirel.Grid.Controls;
using Pelvirel.Grid.Controls.Row;
using Pelvirel.Settings.Lookup;
using Pelvirel.UILibrary;
using Pelvirel.Windows.Forms.Grid;
using System.Collections;
using GridControl = Pelvirel.Windows.Forms.Grid.GridControl;

namespace ViewModels
{
    /// <summary>
    /// Implements the sorting, virtual-data and selection callbacks in one adapter. TRow must be an
    /// EntityViewModel so the validate delegate can use Validate, HasErrors, GetErrors and
    /// ClearAllErrors on each row.
    /// </summary>
    public class GridViewAdapter<TRow> : ISortableDataSource, IVirtualDataSource, ISelectieManager where TRow : EntityViewModel
    {
        /// <summary>
        /// Set in Init from the constructor; its Rows, SelectedRows and ActiveRow are the data the
        /// grid shows and edits.
        /// </summary>
        public GridViewModel<TRow> gridViewModel;
        /// <summary>
        /// Inner grid taken from the wrapper's Browser property; column styles, refreshes, header
        /// texts and the cursor all go through it.
        /// </summary>
        private SeltaTroControl _browser;
        /// <summary>
        /// Wrapper passed to the constructor; it receives the shown row count and the selected row
        /// count after each change.
        /// </summary>
        private SeltaTroControl2p0 browser2p0;
        /// <summary>
        /// Null while no filter is active; otherwise a separate collection holding the matching
        /// rows, kept in step with Rows by the collection-change handlers.
        /// </summary>
        private RangeObservableCollection<TRow>? _filteredRows = null;
        /// <summary>
        /// Set while a change started by the grid is written to the view model, so the view model's
        /// change handlers do not send the same change back to the grid.
        /// </summary>
        private bool isUserAction;
        /// <summary>
        /// Last filter text, kept so that a Reset of Rows can rebuild the filtered copy.
        /// </summary>
        private string? _filterText;

        // Nieuw: veilige gettter/settter relatie naar collectie (ik heb gekozen voor _filteredRows, is eenvoudig te wijzigen)

        private RangeObservableCollection<TRow> ActiveRows
        {
            // Every index-based member reads through this property, so indices refer to the
            // filtered copy while a filter is active and to the full Rows otherwise.
            get => _filteredRows ?? gridViewModel.Rows;
            set
            {
                // The setter writes to whichever collection the getter would return at that
                // moment.
                if (_filteredRows != null)
                    _filteredRows = value;
                else
                    gridViewModel.Rows = value;
            }
        }

        /// <summary>
        /// Sorts by several columns: the first index is the primary key and later ones break ties.
        /// For example, indices {2, 0} with {Ascending, Descending} order rows by column 2
        /// ascending, and rows that are equal there by column 0 descending.
        /// </summary>
        public bool SortByColIndices(int[] indices, ListSortDirection[] orders)
        {
            if (indices.Length != orders.Length)
                throw new ArgumentException("Indices and orders must have the same length.");

            var columnsWithOrder = indices
                .Select((index, i) => new { Index = index, Order = orders[i] })
                .ToList();

            // A constant key makes all rows compare equal, which yields an ordered sequence that
            // ThenBy can extend; the real ordering comes only from the loop below.
            var sortedInMemory = ActiveRows.OrderBy(i => true); // Placeholder for chaining

            foreach (var sortColumn in columnsWithOrder)
            {
                // Keys are whatever the column's getter returns, read without styling; nothing is
                // evaluated until ToList below.
                var column = _browser.GetColumnStyle(sortColumn.Index);

                if (sortColumn.Order == ListSortDirection.Ascending)
                    sortedInMemory = sortedInMemory.ThenBy(a => GetCellValue(column, a));
                else
                    sortedInMemory = sortedInMemory.ThenByDescending(a => GetCellValue(column, a));
            }

            // The query reads ActiveRows lazily, so it must be fully evaluated before that same
            // collection is rewritten by ReplaceRange.
            var sortedlist = sortedInMemory.ToList();
            // While a filter is active, only the filtered copy is reordered and Rows keeps its
            // order.
            ActiveRows.ReplaceRange(sortedlist);
            return true;
        }

        /// <summary>
        /// Enables sorting and wires the wrapper's delete and filter callbacks. It then connects to
        /// the inner grid and reports the initial row count with zero selected.
        /// </summary>
        public GridViewAdapter(
            GridViewModel<TRow> gridViewModel, SeltaTroControl2p0 browser, bool mayDelete = true)
        {

            browser.IsSortable = true;
            browser2p0 = browser;
            // With mayDelete false, no DeleteRecordAction is assigned on the wrapper.
            if (mayDelete)
            {
                browser.DeleteRecordAction = DeleteRecordAction;                
            }
            browser.FilterDataAction = FilterDataAction;
            browser.AnimateSearchBar = false;
            Init(gridViewModel, browser.Browser);
            browser.NotifyAantalRowsChanged(ActiveRows.Count, 0);
        }

        /// <summary>
        /// MemberNotNull tells the compiler that gridViewModel and _browser are set once this
        /// returns, so the constructor can leave them non-nullable.
        /// </summary>
        [MemberNotNull(nameof(gridViewModel), nameof(_browser))]
        private void Init(GridViewModel<TRow> gridViewModel, SeltaTroControl browser)
        {
            this.gridViewModel = gridViewModel;
            this._browser = browser;

            // Registers this adapter with the grid as its selection manager, which gives the grid
            // the selection members further below.
            _browser.SetSelectionManager(this);

            _browser.ActiveRowChanged += Browser_ActiveRowChanged;
            _browser.SelectedRowsChanged2 += Browser_SelectedRowsChanged2;
            _browser.SelectionCleared += Browser_SelectionCleared;

            // View-model-side events: selection and Rows changes redraw the grid, and ActiveRow
            // changes move its cursor.
            this.gridViewModel.SelectedRows.CollectionChanged += SelectedRows_CollectionChanged;
            this.gridViewModel.Rows.CollectionChanged += GridData_CollectionChanged;
            this.gridViewModel.PropertyChanged += GridViewModel_PropertyChanged;

            // Each row in Rows at this moment forwards its property changes as a row-property
            // event on the view model; these lambdas are never detached.
            foreach (var i in gridViewModel.Rows)
            {
                i.PropertyChanged += (a, b) =>
                {
                    this.gridViewModel.RaiseOnRowPropertyChangedEvent(b.PropertyName);
                };
            }
        }

        /// <summary>
        /// Called by the wrapper with the search text. Blank text drops the filter. Any other text
        /// keeps a row when at least one column's value, turned to text, contains it ignoring case,
        /// so "ab" matches a row whose cell shows "Abc". Null values and columns without a getter
        /// never match.
        /// </summary>
        private void FilterDataAction(string filter)
        {
            _filterText = filter;
            if (string.IsNullOrWhiteSpace(filter))
            {
                _filteredRows = null;
            }
            else
            {
                // Columns are read from the grid, so the filter tests the same getters the cells
                // use, called without styling.
                var columns = _browser.GetColumns();
                var filtered = gridViewModel.Rows.Where(row =>
                    columns.Any(column =>
                        GetCellValue(column, row)?
                        .ToString()?
                        .Contains(filter, StringComparison.OrdinalIgnoreCase) == true));
                // A new copy is built each time; Rows itself is never filtered in place.
                _filteredRows = new RangeObservableCollection<TRow>(filtered);
            }

            _browser.RefreshRows();
            // SelectedRows.Count still includes selected rows that the filter now hides.
            browser2p0.NotifyAantalRowsChanged(ActiveRows.Count, gridViewModel.SelectedRows.Count);
        }

        /// <summary>
        /// The index from the wrapper is not used. Removal works from the view model's active or
        /// selected rows and does nothing when no row is active.
        /// </summary>
        private void DeleteRecordAction(int obj)
        {
            if (gridViewModel.ActiveRow == null) return;
            gridViewModel!.RemoveActiveOrSelectedRow();
        }

        /// <summary>
        /// Only reports counts; the flag around the call keeps the selection and ActiveRow handlers
        /// idle while it runs.
        /// </summary>
        private void Browser_SelectionCleared()
        {
            isUserAction = true;
            browser2p0.NotifyAantalRowsChanged(ActiveRows.Count, gridViewModel.SelectedRows.Count);
            isUserAction = false;
        }

        /// <summary>
        /// Reacts only to selection changes made outside the grid by redrawing rows and updating
        /// counts. Changes made through SelectRow, DeselectRow or Clear set isUserAction and are
        /// skipped.
        /// </summary>
        private void SelectedRows_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (isUserAction) return;
            _browser.RefreshRows();
            browser2p0.NotifyAantalRowsChanged(ActiveRows.Count, gridViewModel.SelectedRows.Count);
        }

        /// <summary>
        /// Same pattern as Browser_SelectionCleared, for a selection change reported by the grid.
        /// </summary>
        private void Browser_SelectedRowsChanged2(object? sender, GridControl.RowEventArgs e)
        {
            isUserAction = true;
            browser2p0.NotifyAantalRowsChanged(ActiveRows.Count, gridViewModel.SelectedRows.Count);
            isUserAction = false;
        }

        /// <summary>
        /// When code sets ActiveRow, the grid cursor follows. IndexOf gives a zero-based position
        /// and the grid takes one-based rows, so position 4 moves to row 5. A row missing from
        /// ActiveRows, such as one that is filtered out, gives -1, and the call receives 0.
        /// </summary>
        private void GridViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Skipped while isUserAction is set, because the change then came from the grid cursor
            // itself, and skipped for a null ActiveRow.
            if (e.PropertyName == "ActiveRow" && !isUserAction && gridViewModel.ActiveRow != null)
            {
                var index = ActiveRows.IndexOf(gridViewModel.ActiveRow);
                _browser.MoveCurrentRowTo(index + 1);
            }
        }

        /// <summary>
        /// Copies the grid cursor into the view model, then refreshes dynamic column titles for the
        /// new active row.
        /// </summary>
        private void Browser_ActiveRowChanged(object? sender, GridRowChangedEventArgs e)
        {
            // Raised first so the ActiveRow assignment below does not make
            // GridViewModel_PropertyChanged move the cursor back.
            isUserAction = true;
            // ActiveRowValue is used as a zero-based index; any value outside 0 to Count-1, such
            // as -1, clears ActiveRow.
            if ((_browser.ActiveRowValue < 0) || _browser.ActiveRowValue >= ActiveRows.Count)
            {                
                    gridViewModel.ActiveRow = null;       
                
            }
            else
            {              
                    gridViewModel.ActiveRow = ActiveRows[_browser.ActiveRowValue];
                
            }

            // Only RowProperyColumn headers change. A null title, which includes columns without a
            // title function, leaves the header text as it is, and the title function may receive
            // a null ActiveRow.
            var headers = _browser.GetColumns();
            foreach (ColumnStyleInfo header in headers)
            {
                if (header is RowProperyColumn rowProperyColumn)
                {
                    var colIndex = _browser.HeaderIDToColID(header.HeaderId);
                    var res = rowProperyColumn.GetTitle(gridViewModel.ActiveRow);
                    if (res != null)
                    {
                        _browser.SetHeaderText(colIndex, res);
                    }
                }
            }

            isUserAction = false;
        }

        /// <summary>
        /// Mirrors changes of the full Rows into the filtered copy. It then redraws and reports
        /// counts for every action, including actions not handled in the switch.
        /// </summary>
        private void GridData_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                // Added rows are appended to the filtered copy without being tested against the
                // filter text.
                case NotifyCollectionChangedAction.Add:
                    OnGridRowsAdded(e);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    OnGridRowsRemoved(e);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset carries no item lists, so the filtered copy is rebuilt from the full
                    // list with the current filter text.
                    if (_filteredRows != null) FilterDataAction(_filterText ?? "");
                    break;
                // A replacement is handled as removing the old items and appending the new ones,
                // so a replaced row moves to the end of the filtered copy.
                case NotifyCollectionChangedAction.Replace:
                    OnGridRowsRemoved(e);
                    OnGridRowsAdded(e);
                    break;
            }

            _browser.RefreshRows();
            browser2p0.NotifyAantalRowsChanged(ActiveRows.Count, gridViewModel.SelectedRows.Count);
        }

        private void OnGridRowsRemoved(NotifyCollectionChangedEventArgs e)
        {
            // Does nothing without a filter, since ActiveRows is then Rows itself and has already
            // changed.
            if (_filteredRows != null && e.OldItems != null)
            {
                foreach (TRow item in e.OldItems)
                {
                    _filteredRows.Remove(item);
                }
            }
        }

        private void OnGridRowsAdded(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && _filteredRows != null)
            {
                foreach (TRow item in e.NewItems)
                {
                    _filteredRows.Add(item);
                }
            }
        }

        /// <summary>
        /// Builds the grid columns from TRow's RowProperty list, in that order. For a lookup
        /// property, a description column is added before the key column, and
        /// HideLookupDecriptionColumns chooses which of the two is hidden. For a property whose
        /// type is a class other than string, only the description column is added, as a Lookup
        /// cell typed to the property.
        /// </summary>
        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            var properties = RowProperty<TRow>.CreatePropertys();
            // Null when Rows is empty; only the invisible test uses this row, and the other
            // settings are read with a null row.
            var firstRow = gridViewModel.Rows.FirstOrDefault();

            // Throws when RowProperty finds no properties on TRow, since there would be no
            // columns.
            if (properties.Length == 0)
                throw new NotSupportedException("All properties are missing the [FieldDesc2()] above your properties. Colums could not be determined"); 

            foreach (var rowProperty in properties)
            {
                var column = GetRowPropertyColumn(rowProperty, firstRow);

                var addSelf = true;

                if (rowProperty.SupportsLookup)
                {
                    column.F3KeyStroke = GetLookupZoekfunc(rowProperty);

                    // Showing description columns hides the key column, and hiding them hides the
                    // description column instead, so at most one of the pair is visible.
                    if (!gridViewModel.HideLookupDecriptionColumns)
                    {
                        column.Visible = false;
                    }

                    var descriptionColumn = GetDescriptionRowPropertyColumn(rowProperty, firstRow);

                    // Class-typed values other than strings are edited through the description
                    // column itself, so addSelf drops the key column.
                    if (rowProperty.PropertyType.IsClass && !rowProperty.PropertyType.IsValueType && rowProperty.PropertyType != typeof(string))
                    {
                        descriptionColumn.CellType = "Lookup";
                        descriptionColumn.ValueType = rowProperty.PropertyType;
                        addSelf = false;
                    }

                    descriptionColumn.F3KeyStroke = GetLookupZoekfunc(rowProperty);

                    if (gridViewModel.HideLookupDecriptionColumns == true)
                    {
                        descriptionColumn.Visible = false;
                    }
                    columns.Add(descriptionColumn);
                }

                if (addSelf)
                {
                    columns.Add(column);
                }
            }
        }

        /// <summary>
        /// The F3 parameters are ignored; every press runs the lookup for this property.
        /// </summary>
        private Func<ColumnStyleInfo.F3KeyStrokeParams, object?> GetLookupZoekfunc(RowProperty<TRow> prop) => _ => ExecuteLookupSelection(prop);

        /// <summary>
        /// Opens the search screen for a lookup property and returns the Value of the first item
        /// picked. It returns null when the search service is missing, the property is read-only
        /// for the active row, there is no lookup or no items, or nothing was picked.
        /// </summary>
        private object? ExecuteLookupSelection(RowProperty<TRow> prop)
        {
            var startSearch = Global.StartSearch;
            if (startSearch == null) return null;

            var activeRow = gridViewModel.ActiveRow!;
            if (prop.GetReadOnly(activeRow)) return null;

            var lookup = prop.GetLookup(null);
            if (lookup == null) return null;

            var items = lookup.GetItems();
            if (!items.Any()) return null;

            // Widths are eight units per character of the longest text, with minimums of 10 and 13
            // characters. A longest key of 12 characters gives 96, shorter keys give 80, and the
            // description column is at least 104.
            int m1 = Math.Max(10, items.Max(i => i.Value.ToString()!.Length));
            int m2 = Math.Max(13, items.Max(i => i.DisplayText.Length));

            var settings = new ColumnStyleInfo[]
            {
    new("Key", typeof(object), m1 * 8, true, true)
    {
        HeaderId = "Key",
        GetCellValueWithInputObject = (_, input) => (input as ILookupItem)!.Value
    },
    new(Resources.Omschijving, typeof(string), m2 * 8, true, true)
    {
        HeaderId = "Description",
        GetCellValueWithInputObject = (_, input) => (input as ILookupItem)!.DisplayText
    }
            };

            // The first argument joins the row type name with the property name, so "OrderRow" and
            // "Status" give "OrderRowStatus"; the last argument compares items by Value.
            var list = startSearch.StartFSSearch(
                typeof(TRow).Name + prop.PropertyName,
                _browser.FindForm(),
                settings,
                items,
                (a, b) => a.Value!.Equals(b.Value))!;

            return list?.Any() != true ? null : list.First().Value;
        }

        /// <summary>
        /// Builds the key column for one property. Title, read-only, visibility and description
        /// come from the property with a null row, and the invisible flag from the first row; the
        /// column shows only when visible and not invisible.
        /// </summary>
        private RowProperyColumn GetRowPropertyColumn(RowProperty<TRow> rowProperty, TRow row)
        {
            var visible = rowProperty.GetVisible(default);
            var invisible = rowProperty.GetInvisible(row);
            var width = rowProperty.Width;
            var title = rowProperty.GetTitle(default);
            var readOnly = rowProperty.GetReadOnly(default);
            var format = rowProperty.Format;
            var enabled = rowProperty.Enabled;

            var column = new RowProperyColumn
                (title, rowProperty.PropertyType,
                width, readOnly, true)
            {
                Format = format,
                Visible = !invisible && visible,
                Invisible = invisible,
                Enabled = enabled
            };
            // Browser_ActiveRowChanged maps this id back to a column index when it sets dynamic
            // titles; description columns use the same name with "_Desc" so the ids stay distinct.
            column.HeaderId = rowProperty.PropertyName;

            if (rowProperty.StringsInUpperCase)
                column.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Upper;

            var description = rowProperty.GetDescription(default);
            if (description != null)
            {
                column.ToolTip = new SeltaTroCustomTooltip(description);
            }

            if (rowProperty.SupportsDynamicTitle)
                column.SetDynamicTitle(rowProperty.GetTitle);


            // Each cell read styles the cell first, then returns the raw property value. Sorting
            // and filtering call the same delegate with StyleNeeded false, so styling is skipped
            // there.
            column.GetCellValueWithInputObject = (style, record) =>
            {
                var row = record as TRow;
                DoStyling(rowProperty, style, row!);
                return rowProperty.GetValue(row!);
            };

            column.CellValueValidateWithInputObject = CreateCellValueValidateWithInputObject(rowProperty);

            return column;
        }

        /// <summary>
        /// Runs only when the grid asks for a style. Colour and tooltip are set only when the
        /// property supplies a value, so otherwise the grid's defaults stay.
        /// </summary>
        private static void DoStyling(RowProperty<TRow> rowProperty, StyleInfo style, TRow row)
        {
            if (style.StyleNeeded)
            {

                // Must run before the lookup hint, which depends on the read-only state computed
                // here.
                if (rowProperty.SupportsDynamicReadOnly)
                {
                    style.ReadOnly = rowProperty.GetReadOnly(row);
                }

                // Editable lookup cells show the F3 search hint as background text.
                if (rowProperty.SupportsLookup && !style.ReadOnly)
                {
                    if (style.ReadOnly)
                        style.BackgroundText = "";
                    else
                        style.BackgroundText = Resources._F3_zoeken_;
                }

                var backColor = rowProperty.GetBackGroundColor(row);
                if (backColor.HasValue)
                {
                    style.BackColor = backColor.Value;
                }
                var foreColor = rowProperty.GetForegroundColor(row);
                if (foreColor.HasValue)
                {
                    style.ForeColor = foreColor.Value;
                }
                var description = rowProperty.GetDescription(row);
                if (description != null)
                {
                    style.ToolTipText = description;
                }
            }

        }

        /// <summary>
        /// Builds the validate delegate shared by key and description columns. It converts the
        /// typed text, falls back to the lookup screen when conversion fails, writes the value with
        /// row validation on, and then handles errors reported for this property.
        /// </summary>
        private CellValueValidateDelegateWithInputObject? CreateCellValueValidateWithInputObject
            (RowProperty<TRow> rowProperty)
        {
            return (string validatingValue, ref object? cellValue, ref bool valid, object record) =>
            {
                var row = record as TRow;
                var type = rowProperty.PropertyType;
                valid = true;
                // Of the conversions shown, only the enum case reports failure, so the lookup
                // fallback is reached for enum-typed lookup properties whose text names no defined
                // member.
                ConvertStringToCellValue(validatingValue, ref cellValue, ref valid, type);

                // Eerst checken op lookup scherm
                if (valid == false && rowProperty.SupportsLookup)
                {
                    var gridValue = ExecuteLookupSelection(rowProperty);

                    if (gridValue != null)
                    {
                        cellValue = gridValue;
                        valid = true;
                    }
                }

                // When neither conversion nor lookup gives a value, nothing is written and the
                // grid receives valid as false.
                if (!valid) return;

                // Validate is switched on only around this write and off again right after it.
                row!.Validate = true;
                rowProperty.SetValue(row, cellValue);
                row.Validate = false;

                // Errors for this property are handled one by one. A ConstanteValidationResult
                // opens its search screen, and a non-blank answer is written straight away without
                // Validate set. Any other error shows the last error of the whole row, which may
                // belong to another property. All errors are cleared afterwards, and valid stays
                // true.
                if (row.HasErrors)
                {
                    foreach (var result in row.GetErrors(rowProperty.PropertyName))
                    {
                        if (result is ConstanteValidationResult cvr)
                        {
                            var str = cvr.OpenZoekScherm();
                            if (str.Trim() != "") rowProperty.SetValue(row, str);
                        }
                        else
                        {
                            MessageBox.Show(
                                row.GetErrors().LastOrDefault()?.ErrorMessage ?? "");
                        }
                    }
                    row.ClearAllErrors();
                }
                else
                {
                    // Without errors, only the active row is redrawn.
                    _browser.RefreshActiveRow();
                }
            };
        }





        /// <summary>
        /// Column style that can carry a per-row title function; used for both key and description
        /// columns.
        /// </summary>
        class RowProperyColumn(string header, Type type, int width, bool readOnly, bool enabled) : ColumnStyleInfo(header, type, width, readOnly, enabled)
        {
            private Func<TRow, string?>? _getTitle;

            public string? GetTitle(TRow activeRow)
            {
                if (_getTitle == null)
                    return null;

                return _getTitle(activeRow);
            }

            /// <summary>
            /// A null function is ignored, leaving any earlier one in place.
            /// </summary>
            public void SetDynamicTitle(Func<TRow, string?> getTitle)
            {
                if (getTitle != null)
                    _getTitle = getTitle;
            }
        }

        /// <summary>
        /// Turns typed text into a value of the property type. The string case must come before the
        /// IsClass case, since string is a class. Bool and class types leave cellValue as passed
        /// in. Nullable types such as int? and unlisted types such as decimal reach default and
        /// throw.
        /// </summary>
        private static void ConvertStringToCellValue
            (string validatingValue, ref object? cellValue, ref bool valid, Type type)
        {
            switch (type)
            {
                case Type t when t == typeof(int):
                    cellValue = validatingValue.ToInt();
                    break;
                case Type t when t == typeof(string):
                    cellValue = validatingValue;
                    break;
                case Type t when t == typeof(double):
                    cellValue = validatingValue.ToDouble();
                    break;
                case Type t when t == typeof(bool):
                    break;
                case Type t when t == typeof(DateTime):
                    cellValue = validatingValue.ParseDateTimeAdvanced();
                    break;
                case Type t when t.BaseType == typeof(Enum):
                    {
                        // Parsing is case-sensitive and also accepts numeric text. IsDefined then
                        // rejects numbers that name no member, so "5" for an enum with members 0
                        // to 2 is invalid; a valid result is stored as int.
                        if (Enum.TryParse(t, validatingValue, false, out var value) && Enum.IsDefined(t, value))
                        {
                            cellValue = (int)value;
                        }
                        else
                        {
                            valid = false;
                        }
                        break;
                    }
                case Type t when t == typeof(long):
                    cellValue = validatingValue.ToLong();
                    break;
                case Type t when t == typeof(short):
                    cellValue = validatingValue.ToShort();
                    break;
                case Type t when t.IsClass:
                    break;
                default:
                    throw new NotImplementedException("Missing conversion from string to " + type.ToString());
            }
        }

        /// <summary>
        /// Builds the description column: a string column titled with the property title followed
        /// by the description resource text. Its cells show the lookup item's display text for the
        /// key value.
        /// </summary>
        private RowProperyColumn GetDescriptionRowPropertyColumn(RowProperty<TRow> rowProperty, TRow row)
        {
            var visible = rowProperty.GetVisible(default);
            var invisible = rowProperty.GetInvisible(row);
            var width = rowProperty.Width;
            var title = "{0} {1}".F(rowProperty.GetTitle(default), Resources.Omschrijving);
            var readOnly = rowProperty.GetReadOnly(default);
            var format = rowProperty.Format;

            // Lookup items are fetched by property value through a per-column cache created with a
            // 30-second span.
            var perishableCache = new PerishableCache<object, ILookupItem?>(new TimeSpan(0, 0, 30),
            (key) => rowProperty.GetLookup(null)?.GetItem(key));

            var column = new RowProperyColumn(title, typeof(string), width, readOnly, true)
            {
                Format = format,
                Visible = !invisible && visible,
                Invisible = invisible
            };
            column.HeaderId = rowProperty.PropertyName + "_Desc";

            if (rowProperty.SupportsDynamicTitle)
                column.SetDynamicTitle(rowProperty.GetTitle);

            column.GetCellValueWithInputObject = (style, record) =>
            {
                var row = record as TRow;
                DoStyling(rowProperty, style, row!);

                var magV = rowProperty.GetValue(row!);

                // A null value shows empty. Otherwise, a found item shows its display text, an int
                // 0 or an empty string shows empty, and anything else shows in parentheses, so key
                // 42 with no item gives "(42)". The pattern 0 matches only a boxed int, so a long
                // 0 shows "(0)".
                if (magV == null)
                {
                    return "";
                }

                var item = perishableCache.Get(magV);

                if (item != null) return item.DisplayText;


                if (magV is (0 or ""))
                {
                    return "";
                }

                return "(" + magV + ")";
            };

            column.CellValueValidateWithInputObject = CreateCellValueValidateWithInputObject(rowProperty);

            return column;
        }

        /// <summary>
        /// Grid entry point for a cell. rowIndex is one-based, so row 1 reads ActiveRows[0], and
        /// the grid's style lets the column getter apply styling.
        /// </summary>
        public object? GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            var column = _browser.GetColumnStyle(colIndex);
            var row = GetRow(rowIndex);

            return GetCellValue(column, row, style);
        }

        /// <summary>
        /// Counts the filtered copy while a filter is active.
        /// </summary>
        public int GetRowCount() => ActiveRows.Count;

        /// <summary>
        /// Turns the grid's one-based row index into the zero-based row value used by the selection
        /// members, so 1 gives 0.
        /// </summary>
        public int GetRowValue(int rowIndex)
        {
            return rowIndex - 1;
        }

        /// <summary>
        /// Writes only through a column's CellValueSetWithInputObject. The columns built in
        /// DefineColumns set none, because their values are written by the validate delegate;
        /// activeCellPos is left unchanged.
        /// </summary>
        public void OnCellValueChanged(int rowIndex, int colIndex, object? newValue, ref FSPoint activeCellPos)
        {
            var column = _browser.GetColumnStyle(colIndex);

            if (column.CellValueSetWithInputObject != null)
            {
                var row = GetRow(rowIndex);
                column.CellValueSetWithInputObject(newValue, row);
            }
        }

        /// <summary>
        /// rowIndex must be between 1 and ActiveRows.Count; 0 or a larger value fails in the
        /// indexer.
        /// </summary>
        private TRow GetRow(int rowIndex) =>
                ActiveRows[rowIndex - 1];


        /// <summary>
        /// Forwards to the column's validate delegate with the row at the one-based index; without
        /// a delegate, cellValue and valid stay as the grid passed them.
        /// </summary>
        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object? cellValue, ref bool valid)
        {
            var column = _browser.GetColumnStyle(colIndex);

            if (column.CellValueValidateWithInputObject != null)
            {
                var row = GetRow(rowIndex);
                column.CellValueValidateWithInputObject(validatingValue, ref cellValue, ref valid, row);
            }
        }



        /// <summary>
        /// Used by sorting and filtering. Without a style, a StyleInfo with StyleNeeded false is
        /// passed so DoStyling does nothing, and columns without a getter give null.
        /// </summary>
        private object? GetCellValue(ColumnStyleInfo column, TRow row, StyleInfo? style = null)
        {

            if (column.GetCellValueWithInputObject != null)
            {
                return column.GetCellValueWithInputObject(style ?? new StyleInfo() { StyleNeeded = false }, row);

            }
            return null;
        }


        /// <summary>
        /// Single-column sort on cell values. The default comparer puts null values first when
        /// ascending, and ties keep their previous order because OrderBy is stable.
        /// </summary>
        public bool SortByColIndex(int index, ListSortDirection order)
        {
            var column = _browser.GetColumnStyle(index);

            if (order == ListSortDirection.Ascending)
            {
                var sortedlist = ActiveRows.OrderBy(a => GetCellValue(column, a)).ToList();
                ActiveRows.ReplaceRange(sortedlist);
            }
            else
            {
                var sortedlist = ActiveRows.OrderByDescending(a => GetCellValue(column, a)).ToList();
                ActiveRows.ReplaceRange(sortedlist);
            }

            return true;
        }

        /// <summary>
        /// Removes a row from selection.
        /// </summary>   
        /// <param name="rowValue">The zero-based index of the row to deselect.</param>
        public void DeselectRow(int rowValue)
        {
            // Only a selected row is removed. isUserAction keeps SelectedRows_CollectionChanged
            // from redrawing the grid for a change the grid made.
            if (IsSelected(rowValue))
            {
                var row = ActiveRows[rowValue];
                isUserAction = true;
                gridViewModel.SelectedRows.Remove(row);
                isUserAction = false;
            }
        }

        /// <summary>
        /// Returns whether or not the specified row is selected.
        /// </summary>
        /// <param name="rowValue">The zero-based index of the row to check if it is selected.</param>
        /// <returns><c>bool</c></returns>
        public bool IsSelected(int rowValue)
        {
            // rowValue must not be negative; values at or past Count give false.
            if (ActiveRows.Count == 0 || ActiveRows.Count <= rowValue)
                return false;

            var row = ActiveRows[rowValue];
            return gridViewModel.SelectedRows.Contains(row);
        }

        public void SelectRow(int rowValue)
        {
            if (ActiveRows.Count == 0 || ActiveRows.Count <= rowValue)
                return;

            // The IsSelected check keeps a row from being added to SelectedRows twice.
            if (!IsSelected(rowValue))
            {
                var row = ActiveRows[rowValue];
                isUserAction = true;
                gridViewModel.SelectedRows.Add(row);
                isUserAction = false;
            }
        }

        /// <summary>
        /// Clears the selections.
        /// </summary>
        public void Clear()
        {
            // Clears every selected row, including rows hidden by the filter.
            isUserAction = true;
            gridViewModel.SelectedRows.Clear();
            isUserAction = false;
        }

        /// <summary>
        /// Gets the selected rows.
        /// </summary>
        /// <returns><c>ArrayList</c></returns>
        public ArrayList GetSelectedRowValues()
        {
            var list = new ArrayList();
            // The order follows SelectedRows; selected rows hidden by the filter have no index and
            // are left out.
            foreach (TRow row in gridViewModel.SelectedRows)
            {
                // Indices are taken from the list the grid currently shows.
                var index = ActiveRows.IndexOf(row);
                if (index >= 0) list.Add(index);
            }
            return list;
        }
            
    }
}
