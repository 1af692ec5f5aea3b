/*
 * Supplies the UI Automation nodes under the grid's automation root for rows, column headers and
 * cells, plus small helpers for saved column layout and for row lookup. Each provider keeps the
 * owning SeltaTroControl, the shared root provider and its row and/or 1-based column. Every
 * navigation step builds new provider instances, so an element's identity rests on its runtime id
 * and not on the object reference. Property reads, bounds and navigation go through the owner's
 * ReadOnUiThreadForAccessibility. Actions run on the UI thread, synchronously through
 * Control.Invoke, or queued with BeginInvoke for a cell's Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Concurrent;
using Pelvirel.Framework;
using Pelvirel.Grid.Controls;
using Newtonsoft.Json;
using ColorTranslator = System.Drawing.ColorTranslator;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Rect = System.Windows.Rect;
using SortDirection = System.ComponentModel.ListSortDirection;
using AutomationElementIdentifiers = System.Windows.Automation.AutomationElementIdentifiers;
using AutomationIdentifier = System.Windows.Automation.AutomationIdentifier;
using ControlType = System.Windows.Automation.ControlType;
using ElementNotAvailableException = System.Windows.Automation.ElementNotAvailableException;
using ElementNotEnabledException = System.Windows.Automation.ElementNotEnabledException;
using GridItemPatternIdentifiers = System.Windows.Automation.GridItemPatternIdentifiers;
using InvokePatternIdentifiers = System.Windows.Automation.InvokePatternIdentifiers;
using ScrollItemPatternIdentifiers = System.Windows.Automation.ScrollItemPatternIdentifiers;
using ValuePatternIdentifiers = System.Windows.Automation.ValuePatternIdentifiers;
using NavigateDirection = System.Windows.Automation.Provider.NavigateDirection;
using ProviderOptions = System.Windows.Automation.Provider.ProviderOptions;
using RawElementProviderFragment = System.Windows.Automation.Provider.IRawElementProviderFragment;
using RawElementProviderFragmentRoot = System.Windows.Automation.Provider.IRawElementProviderFragmentRoot;
using RawElementProviderSimple = System.Windows.Automation.Provider.IRawElementProviderSimple;
using IInvokeProvider = System.Windows.Automation.Provider.IInvokeProvider;
using IItemContainerProvider = System.Windows.Automation.Provider.IItemContainerProvider;
using IScrollItemProvider = System.Windows.Automation.Provider.IScrollItemProvider;
using ISelectionItemProvider = System.Windows.Automation.Provider.ISelectionItemProvider;
using IValueProvider = System.Windows.Automation.Provider.IValueProvider;
using IGridItemProvider = System.Windows.Automation.Provider.IGridItemProvider;
using HorizontalAlignment = System.Windows.Automation.HorizontalAlignment;

namespace Pelvirel.Windows.Forms.Grid
{
	public partial class SeltaTroControl : GridControl, System.Windows.Forms.IHelp, IIniFunctions
	{
        /// <summary>
        /// UI Automation row container for an existing accessibility row fragment.
        /// </summary>
        private sealed partial class SeltaTroUiaRowProvider : RawElementProviderFragment, RawElementProviderSimple, IInvokeProvider, ISelectionItemProvider, IScrollItemProvider, IItemContainerProvider
        {
            /// <summary>
            /// Gets the grid root that owns the containing rows.
            /// </summary>
            public RawElementProviderSimple SelectionContainer => root;

            /// <summary>
            /// Adds the row to the grid selection.
            /// </summary>
            public void AddToSelection()
            {
                // Adds the row without clearing rows that are already selected, then makes it the
                // current row; Select below clears the selection first.
                InvokeOnUiThread(() =>
                {
                    owner.SelectRow(rowIndex);
                    owner.MoveCurrentRowTo(rowIndex);
                });
            }

            /// <summary>
            /// Removes the row from the grid selection.
            /// </summary>
            public void RemoveFromSelection()
            {
                InvokeOnUiThread(() =>
                {
                    // Deselect is given the row value that GetRowValueForAccessibility maps from
                    // the index, while SelectRow elsewhere is given the index itself.
                    owner.DeselectRow(owner.GetRowValueForAccessibility(rowIndex));
                    owner.RefreshCurrentRow();
                });
            }

            /// <summary>
            /// Selects the row.
            /// </summary>
            public void Select()
            {
                InvokeOnUiThread(() =>
                {
                    // Clearing first leaves this row as the only selected row once SelectRow runs.
                    owner.ClearSelecties();
                    owner.SelectRow(rowIndex);
                    owner.MoveCurrentRowTo(rowIndex);
                });
            }

            /// <summary>
            /// Scrolls the row into view.
            /// </summary>
            public void ScrollIntoView()
            {
                InvokeOnUiThread(() =>
                {
                    // Keeps the current column when it is valid for this row, otherwise falls back
                    // to column 1, so the caret does not jump sideways when the column fits.
                    var colIndex = owner.CurrentCell.ColIndex;
                    if (!owner.IsValidAccessibleCell(rowIndex, colIndex))
                        colIndex = 1;
                    owner.MoveTo(rowIndex, colIndex);
                    // GridCell takes a 0-based column with the row unchanged; current column 4
                    // becomes GridCell(3, rowIndex).
                    owner.ScrollCellIntoView(new GridCell(colIndex - 1, rowIndex));
                });
            }

            /// <summary>
            /// Does nothing once the grid is disposed. From a non-UI thread it blocks in
            /// Control.Invoke until the action has run on the UI thread, and an exception from the
            /// action comes back to the caller. On the UI thread it runs inline, which avoids a
            /// self-Invoke.
            /// </summary>
            private void InvokeOnUiThread(Action action)
            {
                if (owner.IsDisposed)
                    return;

                if (owner.InvokeRequired)
                {
                    owner.Invoke(action);
                    return;
                }

                action();
            }
        }

        /// <summary>
        /// UI Automation provider for a grid column header navigation node.
        /// </summary>
        private sealed class SeltaTroUiaColumnHeaderProvider : RawElementProviderFragment
        {
            /// <summary>
            /// Grid that supplies the names, bounds and column count for this header.
            /// </summary>
            private readonly SeltaTroControl owner;
            private readonly SeltaTroUiaRootProvider root;
            /// <summary>
            /// Column number counted from 1, matching the range 1..ColCount that navigation walks.
            /// </summary>
            private readonly int colIndex1Based;
            /// <summary>
            /// Base for the header's runtime id: column 1 gets -20000001 and column 5 gets
            /// -20000005, so each header has a fixed, distinct negative part.
            /// </summary>
            private const int AccessibilityHeaderRuntimeIdSeed = -20000000;

            public SeltaTroUiaColumnHeaderProvider(SeltaTroControl owner, SeltaTroUiaRootProvider root, int colIndex1Based)
            {
                this.owner = owner;
                this.root = root;
                this.colIndex1Based = colIndex1Based;
            }

            /// <summary>
            /// Marks this as an in-process, server-side provider.
            /// </summary>
            public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

            /// <summary>
            /// A fragment that is not the root returns no host provider; UI Automation reaches the
            /// host through FragmentRoot.
            /// </summary>
            public RawElementProviderSimple? HostRawElementProvider => null;

            /// <summary>
            /// Header nodes expose no control patterns.
            /// </summary>
            public object? GetPatternProvider(int patternId) => null;

            /// <summary>
            /// Returns header metadata.
            /// </summary>
            public object? GetPropertyValue(int propertyId)
            {
                // UI Automation calls arrive on its own threads, so the lookup runs through the
                // owner's UI-thread helper before touching control state.
                return owner.ReadOnUiThreadForAccessibility(() => GetPropertyValueCore(propertyId));
            }

            /// <summary>
            /// Reports a header item that can never take keyboard focus. Returning null for any
            /// other property lets UI Automation use its default value.
            /// </summary>
            private object? GetPropertyValueCore(int propertyId)
            {
                if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
                    return ControlType.HeaderItem.Id;
                if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
                    return owner.GetColumnNameForAccessibility(colIndex1Based);
                if (propertyId == AutomationElementIdentifiers.AutomationIdProperty.Id)
                    return owner.GetColumnHeaderAutomationIdForAccessibility(colIndex1Based);
                if (propertyId == AutomationElementIdentifiers.IsEnabledProperty.Id)
                    return owner.Enabled;
                if (propertyId == AutomationElementIdentifiers.IsKeyboardFocusableProperty.Id)
                    return false;
                if (propertyId == AutomationElementIdentifiers.HasKeyboardFocusProperty.Id)
                    return false;
                if (propertyId == AutomationElementIdentifiers.IsControlElementProperty.Id)
                    return true;
                if (propertyId == AutomationElementIdentifiers.IsContentElementProperty.Id)
                    return true;

                return null;
            }

            public RawElementProviderFragmentRoot FragmentRoot => root;

            /// <summary>
            /// Gets the header's screen rectangle.
            /// </summary>
            public Rect BoundingRectangle
            {
                get
                {
                    // Takes the header's screen bounds from the grid and converts them into the
                    // automation Rect type on the UI thread.
                    return owner.ReadOnUiThreadForAccessibility(() => ToAutomationRect(owner.GetColumnHeaderScreenBoundsForAccessibility(colIndex1Based)));
                }
            }

            /// <summary>
            /// Navigates between header nodes and back to the root.
            /// </summary>
            public RawElementProviderFragment? Navigate(NavigateDirection direction)
            {
                return owner.ReadOnUiThreadForAccessibility(() => NavigateCore(direction));
            }

            /// <summary>
            /// Headers have no children, so only Parent and the two siblings are answered. With 5
            /// columns, NextSibling from column 3 gives a new provider for column 4, and from
            /// column 5 it gives null. PreviousSibling stops at column 1.
            /// </summary>
            private RawElementProviderFragment? NavigateCore(NavigateDirection direction)
            {
                if (direction == NavigateDirection.Parent)
                    return root;
                if (direction == NavigateDirection.NextSibling && colIndex1Based < owner.ColCount)
                    return new SeltaTroUiaColumnHeaderProvider(owner, root, colIndex1Based + 1);
                if (direction == NavigateDirection.PreviousSibling && colIndex1Based > 1)
                    return new SeltaTroUiaColumnHeaderProvider(owner, root, colIndex1Based - 1);
                return null;
            }

            /// <summary>
            /// Returns a stable runtime id for the header.
            /// </summary>
            public int[]? GetRuntimeId()
            {
                return owner.ReadOnUiThreadForAccessibility(() => GetRuntimeIdCore());
            }

            private int[]? GetRuntimeIdCore()
            {
                // The leading 3 is UI Automation's append-runtime-id marker, followed by the
                // grid's window handle and the per-column value from the seed.
                return new[] { 3, (int)owner.Handle, AccessibilityHeaderRuntimeIdSeed - colIndex1Based };
            }

            /// <summary>
            /// Focuses the grid when header focus is requested.
            /// </summary>
            public void SetFocus()
            {
                // Headers are not focusable, so a focus request moves focus to the grid as a
                // whole.
                owner.RunOnUiThreadForAccessibility(() => owner.Focus());
            }

            public RawElementProviderSimple[]? GetEmbeddedFragmentRoots() => null;
        }

        /// <summary>
        /// UI Automation provider for a grid cell navigation node.
        /// </summary>
        private sealed class SeltaTroUiaCellProvider : RawElementProviderFragment, IInvokeProvider, IValueProvider, IGridItemProvider, IScrollItemProvider
        {
            /// <summary>
            /// Grid that performs every read and action for this cell.
            /// </summary>
            private readonly SeltaTroControl owner;
            private readonly SeltaTroUiaRootProvider root;
            /// <summary>
            /// Row number in the grid's own numbering; Row below subtracts 1 to report it 0-based.
            /// </summary>
            private readonly int rowIndex;
            /// <summary>
            /// Column number counted from 1, the same numbering CurrentCell.ColIndex and MoveTo use
            /// here.
            /// </summary>
            private readonly int colIndex1Based;

            public SeltaTroUiaCellProvider(SeltaTroControl owner, SeltaTroUiaRootProvider root, int rowIndex, int colIndex1Based)
            {
                this.owner = owner;
                this.root = root;
                this.rowIndex = rowIndex;
                this.colIndex1Based = colIndex1Based;
            }

            /// <summary>
            /// Row index for the cell.
            /// </summary>
            public int RowIndex => rowIndex;

            /// <summary>
            /// Column index using grid-based numbering.
            /// </summary>
            public int ColIndex1Based => colIndex1Based;

            public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

            public RawElementProviderSimple? HostRawElementProvider => null;

            /// <summary>
            /// Returns cell action and value patterns.
            /// </summary>
            public object? GetPatternProvider(int patternId)
            {
                // The class implements the Invoke, Value, GridItem and ScrollItem interfaces
                // itself, so for those four pattern ids it returns itself and for any other id it
                // returns null.
                if (patternId == InvokePatternIdentifiers.Pattern.Id ||
                    patternId == ValuePatternIdentifiers.Pattern.Id ||
                    patternId == GridItemPatternIdentifiers.Pattern.Id ||
                    patternId == ScrollItemPatternIdentifiers.Pattern.Id)
                {
                    return this;
                }

                return null;
            }

            /// <summary>
            /// Returns cell metadata.
            /// </summary>
            public object? GetPropertyValue(int propertyId)
            {
                return owner.ReadOnUiThreadForAccessibility(() => GetPropertyValueCore(propertyId));
            }

            private object? GetPropertyValueCore(int propertyId)
            {
                // Each cell is exposed with the Custom control type; name, id and value come from
                // the owner's accessibility helpers.
                if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
                    return ControlType.Custom.Id;
                if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
                    return owner.GetCellNameForAccessibility(rowIndex, colIndex1Based);
                if (propertyId == AutomationElementIdentifiers.AutomationIdProperty.Id)
                    return owner.GetCellAutomationIdForAccessibility(rowIndex, colIndex1Based);
                if (propertyId == AutomationElementIdentifiers.IsEnabledProperty.Id)
                    return owner.Enabled;
                if (propertyId == AutomationElementIdentifiers.IsKeyboardFocusableProperty.Id)
                    return true;
                // Focus is reported only when the grid has focus and its current cell is exactly
                // this row and column.
                if (propertyId == AutomationElementIdentifiers.HasKeyboardFocusProperty.Id)
                    return owner.Focused && owner.CurrentCell.RowIndex == rowIndex && owner.CurrentCell.ColIndex == colIndex1Based;
                // A cell counts as offscreen when its screen rectangle does not touch the grid's
                // client area converted to screen coordinates, for example a row scrolled below
                // the visible bottom.
                if (propertyId == AutomationElementIdentifiers.IsOffscreenProperty.Id)
                    return !owner.GetCellScreenBoundsForAccessibility(rowIndex, colIndex1Based).IntersectsWith(owner.RectangleToScreen(owner.ClientRectangle));
                if (propertyId == AutomationElementIdentifiers.IsControlElementProperty.Id)
                    return true;
                if (propertyId == AutomationElementIdentifiers.IsContentElementProperty.Id)
                    return true;

                return null;
            }

            public RawElementProviderFragmentRoot FragmentRoot => root;

            /// <summary>
            /// Gets the cell's screen rectangle.
            /// </summary>
            public Rect BoundingRectangle
            {
                get
                {
                    return owner.ReadOnUiThreadForAccessibility(() => ToAutomationRect(owner.GetCellScreenBoundsForAccessibility(rowIndex, colIndex1Based)));
                }
            }

            /// <summary>
            /// Navigates between cell nodes and back to the row.
            /// </summary>
            public RawElementProviderFragment? Navigate(NavigateDirection direction)
            {
                return owner.ReadOnUiThreadForAccessibility(() => NavigateCore(direction));
            }

            private RawElementProviderFragment? NavigateCore(NavigateDirection direction)
            {
                // A cell's parent is a fresh row provider for the same row.
                if (direction == NavigateDirection.Parent)
                    return new SeltaTroUiaRowProvider(owner, root, rowIndex);
                if (direction == NavigateDirection.NextSibling)
                {
                    // The owner returns a column number above 0 when another column is exposed in
                    // that direction; otherwise the code falls through to the final null.
                    var nextCol = owner.GetNextExposedAccessibleColumnIndex(rowIndex, colIndex1Based);
                    if (nextCol > 0)
                        return new SeltaTroUiaCellProvider(owner, root, rowIndex, nextCol);
                }
                if (direction == NavigateDirection.PreviousSibling)
                {
                    var previousCol = owner.GetPreviousExposedAccessibleColumnIndex(rowIndex, colIndex1Based);
                    if (previousCol > 0)
                        return new SeltaTroUiaCellProvider(owner, root, rowIndex, previousCol);
                }
                return null;
            }

            /// <summary>
            /// Returns a stable runtime id for the cell.
            /// </summary>
            public int[]? GetRuntimeId()
            {
                return owner.ReadOnUiThreadForAccessibility(() => GetRuntimeIdCore());
            }

            private int[]? GetRuntimeIdCore()
            {
                // Four parts: the append marker, the grid handle, the row, and the owner's child
                // id for this cell, so two cells in one row differ only in the last part.
                return new[] { 3, (int)owner.Handle, rowIndex, owner.GetAccessibilityCellChildId(rowIndex, colIndex1Based) };
            }

            /// <summary>
            /// Focuses the target cell.
            /// </summary>
            public void SetFocus()
            {
                // Focuses the grid before moving the current cell there, and waits until both have
                // run on the UI thread.
                InvokeOnUiThread(() =>
                {
                    owner.Focus();
                    owner.MoveTo(rowIndex, colIndex1Based);
                });
            }

            public RawElementProviderSimple[]? GetEmbeddedFragmentRoots() => null;

            /// <summary>
            /// Activates the cell through the grid's existing default action.
            /// </summary>
            public void Invoke()
            {
                // A disabled grid refuses the call with the exception type UI Automation clients
                // expect for disabled elements.
                if (!owner.Enabled)
                    throw new ElementNotEnabledException();

                // The default action is queued with BeginInvoke and not awaited, so the automation
                // client gets control back at once instead of waiting for whatever the action
                // does.
                PostToUiThread(() => owner.PerformDefaultActionForAccessibility(rowIndex, colIndex1Based));
            }

            /// <summary>
            /// Indicates whether the cell is read-only.
            /// </summary>
            public bool IsReadOnly
            {
                get
                {
                    // Read-only is decided by the column alone; the row plays no part.
                    return owner.ReadOnUiThreadForAccessibility(() => owner.IsCellReadOnlyForAccessibility(colIndex1Based));
                }
            }

            /// <summary>
            /// Exposes the cell value as text.
            /// </summary>
            public string Value
            {
                get
                {
                    return owner.ReadOnUiThreadForAccessibility(() => owner.GetCellValueTextForAccessibility(rowIndex, colIndex1Based));
                }
            }

            /// <summary>
            /// Sets the cell value through the existing grid update flow.
            /// </summary>
            public void SetValue(string value)
            {
                if (!owner.Enabled)
                    throw new ElementNotEnabledException();

                // This check reads IsReadOnly through its own UI-thread call before the update is
                // marshaled.
                if (IsReadOnly)
                    throw new InvalidOperationException("Cell is read-only.");

                InvokeOnUiThread(() =>
                {
                    owner.MoveTo(rowIndex, colIndex1Based);
                    // The current cell is moved to this cell first because the value is written
                    // through SetCurrentCellValue; a null value is stored as an empty string.
                    owner.SetCurrentCellValue(value ?? string.Empty, false);
                });
            }

            /// <summary>
            /// Gets the zero-based row position.
            /// </summary>
            public int Row => rowIndex - 1;

            /// <summary>
            /// Gets the zero-based column position.
            /// </summary>
            public int Column => colIndex1Based - 1;

            /// <summary>
            /// Gets the row span.
            /// </summary>
            public int RowSpan => 1;

            /// <summary>
            /// Gets the column span.
            /// </summary>
            public int ColumnSpan => 1;

            /// <summary>
            /// Gets the containing grid root provider.
            /// </summary>
            public RawElementProviderSimple ContainingGrid => root;

            /// <summary>
            /// Scrolls the target cell into view.
            /// </summary>
            public void ScrollIntoView()
            {
                InvokeOnUiThread(() =>
                {
                    owner.MoveTo(rowIndex, colIndex1Based);
                    owner.ScrollCellIntoView(new GridCell(colIndex1Based - 1, rowIndex));
                });
            }

            /// <summary>
            /// BeginInvoke needs a window handle, so a disposed or handle-less grid throws
            /// ElementNotAvailableException at once. The disposed check is repeated when the queued
            /// delegate runs, because the grid can be disposed between posting and running.
            /// </summary>
            private void PostToUiThread(Action action)
            {
                if (owner.IsDisposed || !owner.IsHandleCreated)
                    throw new ElementNotAvailableException();

                owner.BeginInvoke(new MethodInvoker(() =>
                {
                    if (owner.IsDisposed)
                        return;

                    action();
                }));
            }

            /// <summary>
            /// Same rule as the row provider: skip when disposed, block in Invoke off the UI
            /// thread, and run inline on it.
            /// </summary>
            private void InvokeOnUiThread(Action action)
            {
                if (owner.IsDisposed)
                    return;

                if (owner.InvokeRequired)
                {
                    owner.Invoke(action);
                    return;
                }

                action();
            }
        }

        /// <summary>
        /// Converts grid column settings into persisted column layout state.
        /// </summary>
		public static class XmlColumnLoader
		{
			/// <summary>
			/// Builds a new XmlColumn and fills it through UpdateColumn.
			/// </summary>
			public static XmlColumn FromColumn(ColumnStyleInfo col) => UpdateColumn(new XmlColumn(), col);

			/// <summary>
			/// Overwrites eight settings on the XmlColumn passed in and returns that same object,
			/// so an existing layout entry can be refreshed in place.
			/// </summary>
			public static XmlColumn UpdateColumn(XmlColumn xmlColumn, ColumnStyleInfo col)
			{
				xmlColumn.Visible = col.Visible;
				xmlColumn.Position = col.Position;
				// Skip stores the inverse of ActivateOnEnter: a column that is not activated on
				// Enter is saved as skipped.
				xmlColumn.Skip = !col.ActivateOnEnter;
				xmlColumn.Width = col.Width;
				xmlColumn.HotKeyHide = col.HotKeyHide;
				xmlColumn.FlagColumnReadOnly = col.FlagColumnReadOnly;
				xmlColumn.Invisible = col.Invisible;
				xmlColumn.Search = col.Search;
				return xmlColumn;
            }
        }

        /// <summary>
        /// Finds a row index from a row value using a dictionary that is filled from outside.
        /// </summary>
        public class RowValueCache
        {
            /// <summary>
            /// May be null; lookups then return -1 just as they do for a missing value.
            /// </summary>
            public Dictionary<int, int> RowValuesAndIndex;
            /// <summary>
            /// Returns the stored index, or -1 when there is no dictionary or no entry, so -1 is
            /// the not-found result and a stored index of -1 cannot be told apart from it.
            /// </summary>
            public int GetRowIndexByValue(int rowValue)
            {
                if (RowValuesAndIndex != null)
                {
                    var rowIndex = -1;
                    if (RowValuesAndIndex.TryGetValue(rowValue, out rowIndex))
                    {
                        return rowIndex;
                    } 
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
        }

        #region Typen

        /// <summary>
        /// Pairs a column header with its cached and actual values, both kept as strings.
        /// </summary>
        private struct ChangedColumn
        {
            public string Header;
            public string CacheValue;
            public string ActualValue;
        }
        #endregion
    }
}
