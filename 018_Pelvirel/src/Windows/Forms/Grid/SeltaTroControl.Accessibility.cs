/*
 * UI Automation providers for a grid control. The root fragment handles item searches, hit tests,
 * focus, selection, table and grid lookups, column headers and scrolling. The row fragment handles
 * its own properties, navigation to sibling rows and child cells, cell searches within the row,
 * focus and invoke. Most public UIA members pass their work to a matching Core method through
 * owner.ReadOnUiThreadForAccessibility, so grid state is read on the control's thread. Grid rows
 * and columns are 1-based throughout, and only GetItem takes 0-based coordinates. Row and cell
 * providers are built anew for each answer and hold nothing but the owner, the root and their
 * indexes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public partial class SeltaTroControl : GridControl, IHelp, IIniFunctions
    {
        private sealed partial class SeltaTroUiaRootProvider : IRawElementProviderFragmentRoot, ISelectionProvider, IGridProvider, ITableProvider, IScrollProvider, IItemContainerProvider
        {
            /// <summary>
            /// Picks one of three search modes from value. A "findcells:" string that parses
            /// becomes a multi-criteria row search and returns a row. A "findcell:" string that
            /// parses becomes a single-column search and returns a cell. Anything else, including a
            /// prefixed string that fails to parse, goes to a plain scan that asks the owner
            /// whether each row matches the raw propertyId and value. Each mode resumes after
            /// startAfter when it is a row or cell, so repeated calls walk through successive
            /// matches.
            /// </summary>
            private IRawElementProviderSimple? FindItemByPropertyCore(IRawElementProviderSimple? startAfter, int propertyId, object value)
            {
                FTrace.WriteLine($"UIA:Root.FindItemByProperty propertyId={propertyId}, value='{value}', startAfterType={startAfter?.GetType().Name ?? "null"}");
                // The two prefixes exclude each other: "findcells:a" does not start with
                // "findcell:" because its ninth character is 's', not ':'. Both comparisons ignore
                // case.
                bool isFindcellsQuery = value is string valueText && valueText.StartsWith("findcells:", StringComparison.OrdinalIgnoreCase);
                bool isFindcellQuery = value is string findcellText && findcellText.StartsWith("findcell:", StringComparison.OrdinalIgnoreCase);
                FTrace.WriteLine($"UIA:Root.FindItemByProperty queryFlags isFindcells={isFindcellsQuery}, isFindcell={isFindcellQuery}");
                // A prefixed query under another property id is only logged. It is still handled
                // as a findcells or findcell query below, because the prefix alone decides the
                // mode.
                if (isFindcellsQuery && propertyId != AutomationElementIdentifiers.AutomationIdProperty.Id)
                {
                    FTrace.WriteLine($"UIA:Root.FindItemByProperty notice: 'findcells' query received with non-AutomationId propertyId={propertyId}");
                }
                if (isFindcellQuery && propertyId != AutomationElementIdentifiers.AutomationIdProperty.Id)
                {
                    FTrace.WriteLine($"UIA:Root.FindItemByProperty notice: 'findcell' query received with non-AutomationId propertyId={propertyId}");
                }

                // The list starts empty and is filled only when the findcells parse runs. The &&
                // short-circuit skips parsing for every other value.
                List<CellSearchCriterion> criteria = new();
                bool parsedCellsCriteria =
                    isFindcellsQuery &&
                    owner.TryParseCellsSearchAutomationId(value, out criteria);
                // When the parse fails, execution falls through to the generic row scan, which
                // then treats the whole "findcells:..." text as an ordinary property value.
                if (isFindcellsQuery && !parsedCellsCriteria)
                {
                    FTrace.WriteLine("UIA:Root.FindItemByProperty findcells parse failed; continuing to fallback path");
                }

                if (isFindcellsQuery && parsedCellsCriteria)
                {
                    FTrace.WriteLine($"UIA:Root.FindItemByProperty matched 'findcells' path criteriaCount={criteria.Count}");
                    int resultRowIndex;
                    // The search resumes at the row after startAfter. For example, startAfter on
                    // row 4 searches from row 5, and a miss returns null instead of wrapping to
                    // the top.
                    if (startAfter is SeltaTroUiaCellProvider cellProvider)
                    {
                        FTrace.WriteLine($"UIA:Root.FindItemByProperty findcells search from row {cellProvider.RowIndex + 1} (startAfter cell row={cellProvider.RowIndex})");
                        if (!owner.TryFindRowByColumnValuesFromRow(cellProvider.RowIndex + 1, criteria, out resultRowIndex))
                        {
                            FTrace.WriteLine("UIA:Root.FindItemByProperty findcells no result after startAfter cell");
                            return null;
                        }
                    }
                    else if (startAfter is SeltaTroUiaRowProvider rowProvider)
                    {
                        FTrace.WriteLine($"UIA:Root.FindItemByProperty findcells search from row {rowProvider.RowIndex + 1} (startAfter row={rowProvider.RowIndex})");
                        if (!owner.TryFindRowByColumnValuesFromRow(rowProvider.RowIndex + 1, criteria, out resultRowIndex))
                        {
                            FTrace.WriteLine("UIA:Root.FindItemByProperty findcells no result after startAfter row");
                            return null;
                        }
                    }
                    else
                    {
                        FTrace.WriteLine("UIA:Root.FindItemByProperty findcells search from first row");
                        // With no row or cell to resume from, this runs a downward search over the
                        // whole grid, using the flags exactly as given here.
                        if (!owner.TryFindRowByColumnValues(criteria, out resultRowIndex, GridSearchDirection.Down, false, true))
                        {
                            FTrace.WriteLine("UIA:Root.FindItemByProperty findcells no result from full search");
                            return null;
                        }
                    }

                    FTrace.WriteLine($"UIA:Root.FindItemByProperty findcells result row={resultRowIndex}");
                    // A findcells hit always yields the whole row, not a particular cell.
                    return new SeltaTroUiaRowProvider(owner, this, resultRowIndex);
                }

                // These defaults only fill the variables. They are read only after
                // TryParseCellSearchAutomationId succeeds and overwrites them.
                int findCellColId = 0;
                string findCellValue = string.Empty;
                SearchCommand.MatchTypes findCellMatchType = SearchCommand.MatchTypes.Exact;
                bool parsedFindCellCriteria = false;
                if (isFindcellQuery)
                {
                    parsedFindCellCriteria = owner.TryParseCellSearchAutomationId(value, out findCellColId, out findCellValue, out findCellMatchType);
                }
                if (isFindcellQuery && !parsedFindCellCriteria)
                {
                    FTrace.WriteLine("UIA:Root.FindItemByProperty findcell parse failed; continuing to fallback path");
                }

                if (isFindcellQuery && parsedFindCellCriteria)
                {
                    FTrace.WriteLine($"UIA:Root.FindItemByProperty matched 'findcell' path colId={findCellColId}, value='{findCellValue}', matchType={findCellMatchType}");
                    int targetCol1Based;
                    try
                    {
                        // The column id is resolved before any row is searched, so an id the owner
                        // cannot map ends the query with null. Any exception from the lookup is
                        // swallowed here. Adding 1 turns the owner's index into the 1-based column
                        // used by cell providers: index 2 becomes column 3.
                        targetCol1Based = owner.ColIDToColIndex(findCellColId) + 1;
                    }
                    catch
                    {
                        FTrace.WriteLine($"UIA:Root.FindItemByProperty findcell failed: could not resolve colId={findCellColId}");
                        return null;
                    }

                    int resultRowIndex;
                    if (startAfter is SeltaTroUiaCellProvider cellProvider)
                    {
                        FTrace.WriteLine($"UIA:Root.FindItemByProperty findcell search from row {cellProvider.RowIndex + 1} (startAfter cell row={cellProvider.RowIndex})");
                        // The row search still takes the column id, not targetCol1Based. The
                        // 1-based column is used only to build the returned cell.
                        if (!owner.TryFindRowByColumnValueFromRow(cellProvider.RowIndex + 1, findCellColId, findCellValue, findCellMatchType, out resultRowIndex))
                        {
                            FTrace.WriteLine("UIA:Root.FindItemByProperty findcell no result after startAfter cell");
                            return null;
                        }
                    }
                    else if (startAfter is SeltaTroUiaRowProvider rowProvider)
                    {
                        FTrace.WriteLine($"UIA:Root.FindItemByProperty findcell search from row {rowProvider.RowIndex + 1} (startAfter row={rowProvider.RowIndex})");
                        if (!owner.TryFindRowByColumnValueFromRow(rowProvider.RowIndex + 1, findCellColId, findCellValue, findCellMatchType, out resultRowIndex))
                        {
                            FTrace.WriteLine("UIA:Root.FindItemByProperty findcell no result after startAfter row");
                            return null;
                        }
                    }
                    else
                    {
                        FTrace.WriteLine("UIA:Root.FindItemByProperty findcell search from first row");
                        // With no resume point, the search goes downward from the first row using
                        // the same flags as the findcells full search.
                        if (!owner.TryFindRowByColumnValue(findCellColId, findCellValue, findCellMatchType, out resultRowIndex, GridSearchDirection.Down, false, true))
                        {
                            FTrace.WriteLine("UIA:Root.FindItemByProperty findcell no result from full search");
                            return null;
                        }
                    }

                    FTrace.WriteLine($"UIA:Root.FindItemByProperty findcell result row={resultRowIndex}, col1Based={targetCol1Based}");
                    // The returned cell pairs the matching row with the column resolved from the
                    // column id.
                    return new SeltaTroUiaCellProvider(owner, this, resultRowIndex, targetCol1Based);
                }

                // An empty grid cannot match, so the generic scan stops before building a start
                // row.
                if (owner.RowCount <= 0)
                {
                    FTrace.WriteLine("UIA:Root.FindItemByProperty fallback aborted: RowCount <= 0");
                    return null;
                }

                // The scan starts at row 1 unless startAfter is a row or cell provider, and then
                // at the following row. Math.Max keeps the start at row 1 or above. Any other
                // startAfter, including the root itself, scans from row 1.
                int startRow = 1;
                if (startAfter is SeltaTroUiaRowProvider startRowProvider)
                {
                    startRow = Math.Max(1, startRowProvider.RowIndex + 1);
                }
                else if (startAfter is SeltaTroUiaCellProvider startCellProvider)
                {
                    startRow = Math.Max(1, startCellProvider.RowIndex + 1);
                }

                FTrace.WriteLine($"UIA:Root.FindItemByProperty fallback search startRow={startRow}, rowCount={owner.RowCount}");

                // This is a linear scan that stops at the first match, so its cost grows with
                // RowCount when nothing matches. Rows before startRow are never revisited.
                for (int row = startRow; row <= owner.RowCount; row++)
                {
                    if (owner.IsRowMatchForAccessibilitySearch(row, propertyId, value))
                    {
                        FTrace.WriteLine($"UIA:Root.FindItemByProperty fallback matched row={row}");
                        return new SeltaTroUiaRowProvider(owner, this, row);
                    }
                }

                FTrace.WriteLine("UIA:Root.FindItemByProperty fallback no match");

                return null;
            }

            /// <summary>
            /// UIA can call from any thread, so the hit test runs inside
            /// ReadOnUiThreadForAccessibility.
            /// </summary>
            public IRawElementProviderFragment? ElementProviderFromPoint(double x, double y)
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return ElementProviderFromPointCore(x, y);
                });
            }

            private IRawElementProviderFragment? ElementProviderFromPointCore(double x, double y)
            {
                // UIA passes screen coordinates as doubles, and the casts truncate them toward
                // zero before the owner's hit test.
                if (owner.TryHitTestCellForAccessibility((int)x, (int)y, out int rowIndex, out int colIndex))
                {
                    // A cell is preferred over its row. When neither is exposed, or the hit test
                    // fails, the root itself is returned, so the caller still gets the grid
                    // element.
                    if (owner.IsExposedAccessibleCell(rowIndex, colIndex))
                    {
                        return new SeltaTroUiaCellProvider(owner, this, rowIndex, colIndex);
                    }

                    if (owner.IsExposedAccessibleRow(rowIndex))
                    {
                        return new SeltaTroUiaRowProvider(owner, this, rowIndex);
                    }
                }

                return this;
            }

            public IRawElementProviderFragment? GetFocus()
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetFocusCore();
                });
            }

            private IRawElementProviderFragment? GetFocusCore()
            {
                // Focus follows the same rule as hit testing: the current cell if it is exposed,
                // else its row, else the root.
                if (owner.TryGetCurrentCellForAccessibility(out int rowIndex, out int colIndex))
                {
                    if (owner.IsExposedAccessibleCell(rowIndex, colIndex))
                    {
                        return new SeltaTroUiaCellProvider(owner, this, rowIndex, colIndex);
                    }

                    if (owner.IsExposedAccessibleRow(rowIndex))
                    {
                        return new SeltaTroUiaRowProvider(owner, this, rowIndex);
                    }
                }

                return this;
            }

            /// <summary>
            /// Selection is reported at row level. Several rows may be selected and an empty
            /// selection is allowed, which matches what GetSelectionCore can return.
            /// </summary>
            public bool CanSelectMultiple => true;
            public bool IsSelectionRequired => false;

            public IRawElementProviderSimple[] GetSelection()
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetSelectionCore();
                });
            }

            private IRawElementProviderSimple[] GetSelectionCore()
            {
                List<IRawElementProviderSimple> selection = new();
                // Selected rows arrive as row values and are mapped to row indexes before the
                // exposure check. Rows that are not exposed are left out, so the result can be
                // shorter than the grid's real selection, or an empty array.
                foreach (int rowValue in owner.GetSelectedRowValues())
                {
                    int rowIndex = owner.RowValueToRowIndex(rowValue);
                    if (owner.IsExposedAccessibleRow(rowIndex))
                    {
                        selection.Add(new SeltaTroUiaRowProvider(owner, this, rowIndex));
                    }
                }

                return selection.ToArray();
            }

            /// <summary>
            /// Both counts come straight from the owner, and GetItemCore uses them for its range
            /// checks.
            /// </summary>
            public int RowCount =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return owner.RowCount;
                });
            public int ColumnCount =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return owner.ColCount;
                });

            public IRawElementProviderSimple? GetItem(int row, int column)
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetItemCore(row, column);
                });
            }

            private IRawElementProviderSimple? GetItemCore(int row, int column)
            {
                // These checks use UIA's 0-based coordinates, so valid rows are 0 to RowCount-1.
                // Out-of-range arguments throw, while an in-range cell that is not exposed yields
                // null.
                if (row < 0 || row >= RowCount)
                {
                    throw new ArgumentOutOfRangeException(nameof(row));
                }

                if (column < 0 || column >= ColumnCount)
                {
                    throw new ArgumentOutOfRangeException(nameof(column));
                }

                // This converts to the grid's 1-based indexes: GetItem(0, 2) addresses row 1,
                // column 3.
                int rowIndex = row + 1;
                int colIndex = column + 1;

                if (!owner.IsExposedAccessibleCell(rowIndex, colIndex))
                {
                    return null;
                }

                return new SeltaTroUiaCellProvider(owner, this, rowIndex, colIndex);
            }

            public RowOrColumnMajor RowOrColumnMajor => RowOrColumnMajor.RowMajor;

            /// <summary>
            /// The grid exposes no row headers and returns an empty array rather than null.
            /// </summary>
            public IRawElementProviderSimple[] GetRowHeaders()
            {
                return Array.Empty<IRawElementProviderSimple>();
            }

            public IRawElementProviderSimple[] GetColumnHeaders()
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetColumnHeadersCore();
                });
            }

            private IRawElementProviderSimple[] GetColumnHeadersCore()
            {
                // A column count of zero or less gives an empty array, so the array allocation
                // below never receives a negative size.
                if (owner.ColCount <= 0)
                {
                    return Array.Empty<IRawElementProviderSimple>();
                }

                // One header provider is built for each column, with column col stored in slot
                // col-1. For example, ColCount 3 fills slots 0 to 2 with columns 1 to 3.
                IRawElementProviderSimple[] headers = new IRawElementProviderSimple[owner.ColCount];
                for (int col = 1; col <= owner.ColCount; col++)
                {
                    headers[col - 1] = new SeltaTroUiaColumnHeaderProvider(owner, this, col);
                }

                return headers;
            }

            /// <summary>
            /// An axis counts as scrollable only when its bar is visible and RealMax is above Min.
            /// A visible bar with an empty range reports false.
            /// </summary>
            public bool HorizontallyScrollable =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return owner.HorizontalScrollBar.Visible && owner.HorizontalScrollBar.RealMax > owner.HorizontalScrollBar.Min;
                });
            public bool VerticallyScrollable =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return owner.VerticalScrollBar.Visible && owner.VerticalScrollBar.RealMax > owner.VerticalScrollBar.Min;
                });

            /// <summary>
            /// When an axis is not scrollable, GetScrollPercent reports -1, the UIA value for "no
            /// scroll".
            /// </summary>
            public double HorizontalScrollPercent =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetScrollPercent(owner.HorizontalScrollBar, HorizontallyScrollable);
                });
            public double VerticalScrollPercent =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetScrollPercent(owner.VerticalScrollBar, VerticallyScrollable);
                });
            /// <summary>
            /// The view size reports 100 for an axis that cannot scroll, meaning the whole content
            /// is in view.
            /// </summary>
            public double HorizontalViewSize =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetScrollViewSize(owner.HorizontalScrollBar, HorizontallyScrollable);
                });
            public double VerticalViewSize =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetScrollViewSize(owner.VerticalScrollBar, VerticallyScrollable);
                });

            /// <summary>
            /// The checks run in a set order: enabled state, then each requested axis, then the
            /// no-op case. The Scrollable properties used here marshal their own reads.
            /// </summary>
            public void Scroll(ScrollAmount horizontalAmount, ScrollAmount verticalAmount)
            {
                if (!owner.Enabled)
                {
                    throw new ElementNotEnabledException();
                }

                if (horizontalAmount != ScrollAmount.NoAmount && !HorizontallyScrollable)
                {
                    throw new InvalidOperationException("Horizontal scrolling is not supported.");
                }

                if (verticalAmount != ScrollAmount.NoAmount && !VerticallyScrollable)
                {
                    throw new InvalidOperationException("Vertical scrolling is not supported.");
                }

                // If neither axis is asked to move, nothing is marshalled to the UI thread.
                if (horizontalAmount == ScrollAmount.NoAmount && verticalAmount == ScrollAmount.NoAmount)
                {
                    return;
                }

                InvokeOnUiThread(() =>
                {
                    if (horizontalAmount != ScrollAmount.NoAmount)
                    {
                        // The delta is added to the current bar value and clamped to the bar's
                        // range. For example, Value 10 with LargeChange 5 and RealMax 12 gives 15,
                        // which is clamped to 12.
                        int scrollBy = GetScrollDelta(horizontalAmount, owner.HorizontalScrollBar.SmallChange, owner.HorizontalScrollBar.LargeChange);
                        int newValue = Clamp(owner.HorizontalScrollBar.Value + scrollBy, owner.HorizontalScrollBar.Min, owner.HorizontalScrollBar.RealMax);
                        // The clamped scroll bar value is passed on as the new left column. The
                        // vertical branch passes it on as the new top row.
                        owner.SetLeftColumn(newValue);
                    }

                    if (verticalAmount != ScrollAmount.NoAmount)
                    {
                        int scrollBy = GetScrollDelta(verticalAmount, owner.VerticalScrollBar.SmallChange, owner.VerticalScrollBar.LargeChange);
                        int newValue = Clamp(owner.VerticalScrollBar.Value + scrollBy, owner.VerticalScrollBar.Min, owner.VerticalScrollBar.RealMax);
                        owner.SetTopRow(newValue);
                    }
                });
            }

            public void SetScrollPercent(double horizontalPercent, double verticalPercent)
            {
                // A percent of -1 means "leave this axis alone", following the UIA NoScroll
                // convention, so such an axis skips both validation and movement.
                bool setHorizontal = !IsNoScrollPercent(horizontalPercent);
                bool setVertical = !IsNoScrollPercent(verticalPercent);

                if (setHorizontal)
                {
                    if (!HorizontallyScrollable)
                    {
                        throw new InvalidOperationException("Horizontal scrolling is not supported.");
                    }

                    // Both axes are validated before the UI-thread call, so a bad vertical value
                    // throws before the horizontal position changes.
                    ValidateScrollPercent(horizontalPercent, nameof(horizontalPercent));
                }

                if (setVertical)
                {
                    if (!VerticallyScrollable)
                    {
                        throw new InvalidOperationException("Vertical scrolling is not supported.");
                    }

                    ValidateScrollPercent(verticalPercent, nameof(verticalPercent));
                }

                if (!setHorizontal && !setVertical)
                {
                    return;
                }

                // Both axes are applied in one UI-thread call, horizontal first.
                InvokeOnUiThread(() =>
                {
                    if (setHorizontal)
                    {
                        int target = GetTargetFromPercent(owner.HorizontalScrollBar.Min, owner.HorizontalScrollBar.RealMax, horizontalPercent);
                        owner.SetLeftColumn(target);
                    }

                    if (setVertical)
                    {
                        int target = GetTargetFromPercent(owner.VerticalScrollBar.Min, owner.VerticalScrollBar.RealMax, verticalPercent);
                        owner.SetTopRow(target);
                    }
                });
            }

            /// <summary>
            /// Throws ElementNotAvailableException when the control is disposed or has no handle,
            /// since Invoke needs one. Off the UI thread, Control.Invoke blocks the caller until
            /// the action finishes and passes on any exception it throws. On the UI thread the
            /// action runs directly.
            /// </summary>
            private void InvokeOnUiThread(Action action)
            {
                if (owner.IsDisposed || !owner.IsHandleCreated)
                {
                    throw new ElementNotAvailableException();
                }

                if (owner.InvokeRequired)
                {
                    owner.Invoke(action);
                    return;
                }

                action();
            }

            private static bool IsNoScrollPercent(double percent)
            {
                // This compares with a tolerance of 0.001 instead of exact equality, so a value
                // such as -1.0004 also counts as "no scroll".
                return Math.Abs(percent - (-1.0)) < 0.001;
            }

            private static void ValidateScrollPercent(double percent, string paramName)
            {
                if (percent < 0 || percent > 100)
                {
                    throw new ArgumentOutOfRangeException(paramName);
                }
            }

            /// <summary>
            /// The percent is mapped linearly onto min to max. For example, min 1, max 41 and 50
            /// percent give 1 + Round(20) = 21. Math.Round rounds halves to even, so a span of 5 at
            /// 50 percent gives 2.5, which rounds to 2. An empty or inverted range returns min.
            /// </summary>
            private static int GetTargetFromPercent(int min, int max, double percent)
            {
                if (max <= min)
                {
                    return min;
                }

                double ratio = percent / 100.0;
                return Clamp(min + (int)Math.Round((max - min) * ratio), min, max);
            }

            /// <summary>
            /// The value's position in its range is given as a percent. For example, Min 0, RealMax
            /// 40 and Value 10 give 25. A range that is empty despite isScrollable gives 0, and the
            /// result is kept within 0 to 100.
            /// </summary>
            private static double GetScrollPercent(Pelvirel.Windows.Forms.ScrollBar scrollBar, bool isScrollable)
            {
                if (!isScrollable)
                {
                    return -1.0;
                }

                int min = scrollBar.Min;
                int max = scrollBar.RealMax;
                if (max <= min)
                {
                    return 0;
                }

                double percent = (scrollBar.Value - min) * 100.0 / (max - min);
                return Math.Max(0, Math.Min(100, percent));
            }

            /// <summary>
            /// The visible page is LargeChange, and the content is the scrollable range plus one
            /// page. For example, Min 0, RealMax 30 and LargeChange 10 give 10 * 100 / 40 = 25
            /// percent. LargeChange is raised to at least 1, and a non-positive span reports 100.
            /// </summary>
            private static double GetScrollViewSize(Pelvirel.Windows.Forms.ScrollBar scrollBar, bool isScrollable)
            {
                if (!isScrollable)
                {
                    return 100;
                }

                int min = scrollBar.Min;
                int realMax = scrollBar.RealMax;
                int largeChange = Math.Max(1, scrollBar.LargeChange);
                int contentSpan = realMax - min + largeChange;
                if (contentSpan <= 0)
                {
                    return 100;
                }

                double size = largeChange * 100.0 / contentSpan;
                return Math.Max(0, Math.Min(100, size));
            }

            /// <summary>
            /// Both step sizes are raised to at least 1, so an increment or decrement always moves
            /// at least one unit even if a bar reports a zero change. Any other amount, such as
            /// NoAmount, gives 0.
            /// </summary>
            private static int GetScrollDelta(ScrollAmount amount, int smallChange, int largeChange)
            {
                int small = Math.Max(1, smallChange);
                int large = Math.Max(1, largeChange);

                return amount switch
                {
                    ScrollAmount.LargeIncrement => large,
                    ScrollAmount.SmallIncrement => small,
                    ScrollAmount.LargeDecrement => -large,
                    ScrollAmount.SmallDecrement => -small,
                    _ => 0,
                };
            }

            /// <summary>
            /// Returns min for values below it and max for values above it. When min exceeds max,
            /// low values get min and all others get max.
            /// </summary>
            private static int Clamp(int value, int min, int max)
            {
                if (value < min)
                {
                    return min;
                }

                if (value > max)
                {
                    return max;
                }

                return value;
            }
        }

        private sealed partial class SeltaTroUiaRowProvider : IRawElementProviderFragment, IInvokeProvider, ISelectionItemProvider, IScrollItemProvider, IItemContainerProvider
        {
            /// <summary>
            /// The owning grid supplies all data, and the root is handed back as the parent and
            /// fragment root and passed to new cell and row providers.
            /// </summary>
            private readonly SeltaTroControl owner;
            private readonly SeltaTroUiaRootProvider root;
            /// <summary>
            /// This is the 1-based grid row this provider stands for. It is fixed at construction
            /// and is not rechecked against later changes to the grid.
            /// </summary>
            private readonly int rowIndex;

            /// <summary>
            /// Nothing is validated here. FindItemByPropertyCore checks the row with
            /// IsValidAccessibleRow, while the other members pass rowIndex straight to the owner.
            /// </summary>
            public SeltaTroUiaRowProvider(SeltaTroControl owner, SeltaTroUiaRootProvider root, int rowIndex)
            {
                this.owner = owner;
                this.root = root;
                this.rowIndex = rowIndex;
            }

            /// <summary>
            /// The root reads this to resume its searches after this row.
            /// </summary>
            public int RowIndex => rowIndex;

            public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;
            public IRawElementProviderSimple? HostRawElementProvider => null;

            /// <summary>
            /// This one object serves all four supported patterns. Any other pattern id gets null,
            /// meaning the pattern is not supported.
            /// </summary>
            public object? GetPatternProvider(int patternId)
            {
                if (patternId == InvokePatternIdentifiers.Pattern.Id ||
                    patternId == SelectionItemPatternIdentifiers.Pattern.Id ||
                    patternId == ScrollItemPatternIdentifiers.Pattern.Id ||
                    patternId == ItemContainerPatternIdentifiers.Pattern.Id)
                {
                    return this;
                }

                return null;
            }

            public object? GetPropertyValue(int propertyId)
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetPropertyValueCore(propertyId);
                });
            }

            private object? GetPropertyValueCore(int propertyId)
            {
                // Rows are reported as data items, and their name and automation id come from the
                // owner for this row index.
                if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
                {
                    return ControlType.DataItem.Id;
                }

                if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
                {
                    return owner.GetRowNameForAccessibility(rowIndex);
                }

                if (propertyId == AutomationElementIdentifiers.AutomationIdProperty.Id)
                {
                    return owner.GetRowAutomationIdForAccessibility(rowIndex);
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
                    // The row has keyboard focus only when it holds the grid's current cell and
                    // the control itself is focused.
                    return owner.CurrentCell.RowIndex == rowIndex && owner.Focused;
                }

                if (propertyId == AutomationElementIdentifiers.IsOffscreenProperty.Id)
                {
                    // The row is off screen when its screen bounds do not overlap the control's
                    // client area in screen coordinates. This includes a row scrolled out of view
                    // and a row with empty bounds.
                    Rectangle rowBounds = owner.GetRowScreenBoundsForAccessibility(rowIndex);
                    Rectangle viewport = owner.RectangleToScreen(owner.ClientRectangle);
                    return !rowBounds.IntersectsWith(viewport);
                }

                if (propertyId == AutomationElementIdentifiers.IsControlElementProperty.Id)
                {
                    return true;
                }

                if (propertyId == AutomationElementIdentifiers.IsContentElementProperty.Id)
                {
                    return true;
                }

                // Returning null for any other property lets UIA fall back to its default value.
                return null;
            }

            public IRawElementProviderFragmentRoot FragmentRoot => root;

            public Rect BoundingRectangle
            {
                get
                {
                    return owner.ReadOnUiThreadForAccessibility(() =>
                    {
                        // The owner's screen rectangle for the row is converted into the UIA Rect
                        // type.
                        return ToAutomationRect(owner.GetRowScreenBoundsForAccessibility(rowIndex));
                    });
                }
            }

            public IRawElementProviderFragment? Navigate(NavigateDirection direction)
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return NavigateCore(direction);
                });
            }

            private IRawElementProviderFragment? NavigateCore(NavigateDirection direction)
            {
                // Without an exposed row range, every direction returns null, Parent included.
                // When the range exists, the first and last rows bound the sibling walks below.
                if (!owner.TryGetAccessibilityExposedRowRange(out int firstVisibleRow, out int lastVisibleRow))
                {
                    return null;
                }

                if (direction == NavigateDirection.Parent)
                {
                    return root;
                }

                // Children are the first and last exposed cells of this row. If the owner reports
                // no exposed column range, the request falls through to the final null.
                if (direction == NavigateDirection.FirstChild &&
                    owner.TryGetAccessibilityExposedColumnRange(rowIndex, out int firstVisibleCol, out _))
                {
                    return new SeltaTroUiaCellProvider(owner, root, rowIndex, firstVisibleCol);
                }

                if (direction == NavigateDirection.LastChild &&
                    owner.TryGetAccessibilityExposedColumnRange(rowIndex, out _, out int lastVisibleCol))
                {
                    return new SeltaTroUiaCellProvider(owner, root, rowIndex, lastVisibleCol);
                }

                if (direction == NavigateDirection.NextSibling)
                {
                    // The walk skips rows that are not exposed and stops at the last exposed row.
                    // For example, from row 7 with rows 5 to 20 exposed and row 8 hidden, it
                    // returns row 9.
                    for (int row = rowIndex + 1; row <= lastVisibleRow; row++)
                    {
                        if (owner.IsExposedAccessibleRow(row))
                        {
                            return new SeltaTroUiaRowProvider(owner, root, row);
                        }
                    }

                    return null;
                }

                if (direction == NavigateDirection.PreviousSibling)
                {
                    // This walk goes up toward the first exposed row and falls through to null
                    // when every earlier row is hidden.
                    for (int row = rowIndex - 1; row >= firstVisibleRow; row--)
                    {
                        if (owner.IsExposedAccessibleRow(row))
                        {
                            return new SeltaTroUiaRowProvider(owner, root, row);
                        }
                    }
                }

                return null;
            }

            public int[] GetRuntimeId()
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return GetRuntimeIdCore();
                });
            }

            private int[] GetRuntimeIdCore()
            {
                // The id holds the constant 3, the control's handle and the row index. Rows of one
                // control therefore differ only in the last element. The int cast keeps only the
                // low 32 bits of the handle.
                return new int[]
                {
                    3,
                    (int)owner.Handle.ToInt64(),
                    rowIndex,
                };
            }

            public void SetFocus()
            {
                InvokeOnUiThread(() =>
                {
                    // The control is focused before the current row moves, so the move happens in
                    // a focused grid.
                    owner.Focus();
                    owner.MoveCurrentRowTo(rowIndex);
                });
            }

            public IRawElementProviderSimple[]? GetEmbeddedFragmentRoots()
            {
                return null;
            }

            public IRawElementProviderSimple? FindItemByProperty(IRawElementProviderSimple? startAfter, int propertyId, object value)
            {
                return owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return FindItemByPropertyCore(startAfter, propertyId, value);
                });
            }

            private IRawElementProviderSimple? FindItemByPropertyCore(IRawElementProviderSimple? startAfter, int propertyId, object value)
            {
                // A row the owner does not accept, or a grid without columns, has no cells to
                // search.
                if (!owner.IsValidAccessibleRow(rowIndex) || owner.ColCount <= 0)
                {
                    return null;
                }

                int startColumn = 1;
                // Only a cell of this same row can be a resume point, and a cell from another row
                // ends the search with null. Resuming after column 3 scans from column 4. Any
                // other startAfter scans from column 1.
                if (startAfter is SeltaTroUiaCellProvider startCell)
                {
                    if (startCell.RowIndex != rowIndex)
                    {
                        return null;
                    }

                    startColumn = Math.Max(1, startCell.ColIndex1Based + 1);
                }

                // Columns are scanned left to right, and the first cell the owner reports as
                // matching is returned.
                for (int column = startColumn; column <= owner.ColCount; column++)
                {
                    if (owner.IsCellMatchForAccessibilitySearch(rowIndex, column, propertyId, value))
                    {
                        return new SeltaTroUiaCellProvider(owner, root, rowIndex, column);
                    }
                }

                return null;
            }

            public void Invoke()
            {
                // A disabled grid rejects the call at once on the caller's thread, before anything
                // is queued.
                if (!owner.Enabled)
                {
                    throw new ElementNotEnabledException();
                }

                // The action is queued, not run synchronously, so Invoke returns before the
                // default action runs, and any exception it throws is not seen by the UIA caller.
                PostToUiThread(() =>
                {
                    // The current cell's column is used when it lies within 1 to ColCount.
                    // Otherwise the action targets column 1.
                    int targetColumn = owner.CurrentCell.ColIndex;
                    if (targetColumn < 1 || targetColumn > owner.ColCount)
                    {
                        targetColumn = 1;
                    }

                    owner.PerformDefaultActionForAccessibility(rowIndex, targetColumn);
                });
            }

            /// <summary>
            /// BeginInvoke needs a live handle, so a disposed control or one without a handle
            /// throws ElementNotAvailableException before anything is queued.
            /// </summary>
            private void PostToUiThread(Action action)
            {
                if (owner.IsDisposed || !owner.IsHandleCreated)
                {
                    throw new ElementNotAvailableException();
                }

                owner.BeginInvoke(new MethodInvoker(() =>
                {
                    // The control may be disposed between queuing and running, so disposal is
                    // checked again and the action is dropped silently.
                    if (owner.IsDisposed)
                    {
                        return;
                    }

                    action();
                }));
            }

            /// <summary>
            /// Selection state is read for this row on the UI thread through the owner.
            /// </summary>
            public bool IsSelected =>
                owner.ReadOnUiThreadForAccessibility(() =>
                {
                    return owner.IsRowSelectedForAccessibility(rowIndex);
                });
        }
    }
}
