using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pelvirel.Desktop.Views;
using ValraTro;
using ValraTro.Arguments;
using Pelvirel.Windows;
using static Pelvirel.Constants.ControlTraceHelper;

using WForms = System.Windows.Forms;
using Grid = Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Windows.Forms.Grid
{
  /// <summary>
  /// Pelvirel-variant of <see cref="GridControl"/>
  /// </summary>
  [System.ComponentModel.ToolboxItem (true)]
  public partial class SeltaTroControl
     : GridControl
    , IHelp
    , IIniFunctions
  {
		/// <summary>
		/// Multiplier that packs row and column into one child id. Ids stay distinct only while
		/// ColCount stays below 10000 and row * 10000 fits in an int, which holds for rows up to
		/// 214748.
		/// </summary>
		private const int AccessibilityCellIdColumnMultiplier = 10000;
		private const int WmGetObject = 0x003D;
		/// <summary>
		/// The literal is a uint beyond int range, so it needs unchecked to become the constant -4
		/// that the truncated LParam is compared against.
		/// </summary>
		private const int ObjIdClient = unchecked((int)0xFFFFFFFC);
		private SeltaTroUiaRootProvider accessibilityUiaRootProvider;

    protected Boolean lFlexibeleKolommen = false;
    protected Boolean lDataLock = false;

    private (GridCell cell, Keys modifiers)? rowSelectionClick;
    private (int firstRow, int lastRow)? rowSelectionAnchor;
    private bool handlingRightMouseDown;

    /// <summary>
    /// It might happen (esp. in WizardForm) that we switch tabs
    /// and we need to refresh positions
    /// </summary>
    public bool FixedColumnsChanged = false;

    protected IGridViewController viewController;
    
    protected IVirtualDataSource m_VirtualDataSource = null;

    protected Object[,] aDataLock = null;

    /// <summary>
    /// Wanneer wij rechts gaan scrollen en het grid is helemaal leeg, wat geen zin heeft...
    /// </summary>
    private Boolean showContextMenuOpLeegGrid = false;

    /// <summary>
    /// De keuzemogelijkheid op het contextmenu om snel een kolom te verbergen
    /// </summary>
    private ToolStripMenuItem quickHide = new ToolStripMenuItem ();
    
    /// <summary>
    /// style waarrin dit grid z'n kleuren en zo heeft
    /// </summary>
    private StyleInfo gridStyle = new StyleInfo ();

    /// <summary>
    /// The cell to be focused after edit (Up or Down)
    /// </summary>
    private Pelvirel.FSPoint nextCellAfterEdit = new Pelvirel.FSPoint ();

    /// <summary>
    /// to show the selection column or not (standard)
    /// </summary>
    private Boolean showSelectieKolomForNonFlexibleGrid = false;

    /// <summary>
    /// Indicating that the columns are created (INI) (for grids with fixed layout only)
    /// </summary>
    public bool ColumnSettingsAreSet = false;
    
    /// <summary>
    /// Question: "Contents of flexible swaplist oke?" can be set to true: because there is a (dirty) SeltaTro
    /// Ansewering the questing a second time does DIRTY 1) deletion of (some) rows (contents of swap grid) or 2) any other way of killing the application
    /// "columnSettingAreSetAndRead" is used (at onload) to restore the flexible gridsettings if they were set-> READ.
    /// </summary>
    public bool columnSettingAreSetAndRead = false;

    /// <summary>
    /// Hoeveel regels zijn er eerder verplaatst?
    /// </summary>
    private int aantalRegelsVerplaatst = 0;

    /// <summary>
    /// Stops all Touch-scrolling
    /// </summary>
    private bool stopScroll = false;

    private bool? _TouchScroll = null;

    /// <summary>
    /// Heb ik de rij met aantal regels al toegevoegd?
    /// </summary>
    private bool rowCountBarItemAdded = false;

    /// <summary>
    /// For mainting de aantal rows tijdens opvragen in het frame
    /// </summary>
    public bool SortedRefreshingMaintainCurrentRow = false;

    /// <summary>
    /// The last rowcount which doesn't sort when filling using the sorting ini-file
    /// </summary>
    protected bool m_LastRowDoesNotSort = false;
    protected int lastRowCountWhichDontSort = -1;

    private ToolStripTextBox toolStripTextBoxFilter;
    private bool _isInHotKeyHideMode;

    public static Pelvirel.ZoekGridInterface zi;
    private ToolStripMenuItem restoreZoom;
    private object[,] data;
    private bool usingTemplateColumns;
    private const int CHANGED_COLUMN_LIMIT = 5;
    private bool didRespectFilter;
    private int origRowValuePreFilter;

		/// <summary>
		/// Handles WM_GETOBJECT so the UIA root provider is returned when the client or UIA root object is queried.
		/// </summary>
		/// <param name="m">The window message being processed.</param>
		/// <returns>True when the message has been handled as an accessibility client query.</returns>
		private bool TryHandleUiaGetObject (ref Message m)
		{
			if (m.Msg != WmGetObject || !IsHandleCreated)
				return false;

			// On 64-bit Windows the object id can arrive zero-extended in LParam. Keeping only the
			// low 32 bits through an unchecked cast turns 0x00000000FFFFFFFC back into -4, so it
			// compares equal to ObjIdClient instead of overflowing.
			var objectId = unchecked((int)m.LParam.ToInt64 ());
			// Only the client object and the UIA root are answered; any other object id is left to
			// default handling.
			if (objectId != ObjIdClient && AutomationInteropProvider.RootObjectId != objectId)
				return false;

			// The provider is created on the first query and reused, so every later query gets the
			// same root.
			if (accessibilityUiaRootProvider == null)
				accessibilityUiaRootProvider = new SeltaTroUiaRootProvider (this);

			m.Result = AutomationInteropProvider.ReturnRawElementProvider (Handle, m.WParam, m.LParam, accessibilityUiaRootProvider);
			// A zero result counts as not handled, so the caller can fall back to default
			// processing.
			return m.Result != IntPtr.Zero;
		}

		/// <summary>
		/// Executes a read on the control thread.
		/// </summary>
		/// <param name="read">Function that reads a value from the current control.</param>
		/// <returns>The value returned by the supplied function.</returns>
		private T ReadOnUiThreadForAccessibility<T> (Func<T> read)
		{
			// UIA calls arrive on other threads. ElementNotAvailableException is the exception UIA
			// clients expect when the element has gone.
			if (IsDisposed || !IsHandleCreated) // as when the form closes, the grid can be destroyed before all UIA queries have ended
				throw new ElementNotAvailableException ();

			if (!InvokeRequired)
				return read ();

			// Invoke blocks until the UI thread has run the read, and any exception thrown by the
			// read reaches the caller.
			return Invoke (read);
		}

		/// <summary>
		/// Executes an action on the control thread before entering accessibility code.
		/// </summary>
		/// <param name="action">Action that mutates UI state.</param>
		private void RunOnUiThreadForAccessibility (Action action)
		{
			// The action is wrapped as a read so it gets the same disposal check and thread
			// marshaling.
			ReadOnUiThreadForAccessibility (() =>
			{
				action ();
				return true;
			});
		}

		/// <summary>
		/// Reads a value on the control thread but treats teardown races as an empty result.
		/// </summary>
		/// <param name="read">Function that reads a value from the current control.</param>
		/// <returns>The read value, or null when the control is no longer available.</returns>
		private T ReadOptionalOnUiThreadForAccessibility<T> (Func<T> read)
			where T : class
		{
			if (IsDisposed || !IsHandleCreated)
				return null;

			try
			{
				// The handle can be destroyed between the check above and the call, which makes
				// Invoke throw.
				return InvokeRequired ? Invoke (read) : read ();
			}
			catch (InvalidOperationException) when (IsDisposed || !IsHandleCreated)
			{
				return null;
			}
		}

		/// <summary>
		/// Determines whether a row index belongs to an actual visible grid row.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <returns>True when the row index is valid.</returns>
		private bool IsValidAccessibleRow (int rowIndex)
		{
			// Valid rows run from 1 to RowCount. Row 0 is the header row used by the header bounds
			// below.
			return rowIndex >= 1 && rowIndex <= RowCount;
		}

		/// <summary>
		/// Determines whether a cell location belongs to an actual grid cell.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>True when the cell location is valid.</returns>
		private bool IsValidAccessibleCell (int rowIndex, int colIndex1Based)
		{
			return IsValidAccessibleRow (rowIndex)
				&& colIndex1Based >= 1
				&& colIndex1Based <= ColCount;
		}

		/// <summary>
		/// Gets the current grid cell for accessibility retrieval.
		/// </summary>
		/// <param name="rowIndex">Returned one-based row index.</param>
		/// <param name="colIndex1Based">Returned one-based column index.</param>
		/// <returns>True when a current valid cell exists.</returns>
		private bool TryGetCurrentCellForAccessibility (out int rowIndex, out int colIndex1Based)
		{
			var currentCell = CurrentCell;
			rowIndex = currentCell.RowIndex;
			colIndex1Based = currentCell.ColIndex;
			return this.IsValidAccessibleCell (rowIndex, colIndex1Based);
		}

		/// <summary>
		/// Builds a stable child id for a cell.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>Child id used in the UIA object model.</returns>
		private int GetAccessibilityCellChildId (int rowIndex, int colIndex1Based)
		{
			// Example: row 12, column 3 gives 12 * 10000 + 3 = 120003.
			return rowIndex * AccessibilityCellIdColumnMultiplier + colIndex1Based;
		}

		/// <summary>
		/// Performs hit testing for grid cells using screen coordinates.
		/// </summary>
		/// <param name="screenX">Screen x coordinate.</param>
		/// <param name="screenY">Screen y coordinate.</param>
		/// <param name="rowIndex">Returned one-based row index.</param>
		/// <param name="colIndex1Based">Returned one-based column index.</param>
		/// <returns>True when a valid cell was hit.</returns>
		private bool TryHitTestCellForAccessibility (int screenX, int screenY, out int rowIndex, out int colIndex1Based)
		{
			rowIndex = -1;
			colIndex1Based = -1;
			if (!IsHandleCreated || IsGridEmpty)
				return false;

			// The UIA point is in screen coordinates, while GetCellByXY expects client
			// coordinates.
			var clientPoint = PointToClient (new Point (screenX, screenY));
			GridCell cell = GetCellByXY (clientPoint.X, clientPoint.Y);
			rowIndex = cell.RowIndex;
			// GetCellByXY returns a zero-based column, which is shifted to the one-based index
			// used by the accessibility helpers.
			colIndex1Based = cell.ColIndex + 1;
			return this.IsValidAccessibleCell (rowIndex, colIndex1Based);
		}

		/// <summary>
		/// Resolves the client-space boundary rectangle for a grid cell.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>Cell boundary in client coordinates; empty when unavailable.</returns>
		private Rectangle GetCellClientBoundsForAccessibility (int rowIndex, int colIndex1Based)
		{
			if (!IsValidAccessibleCell (rowIndex, colIndex1Based))
				return Rectangle.Empty;

			try
			{
				// GridCell takes a zero-based column and the row index unchanged.
				var relativeBoundary = model.GetGridCellBoundary (new GridCell (colIndex1Based - 1, rowIndex));
				// A zero or negative size is replaced by a minimum box at the same location.
				// Example: DefaultRowHeight 18 gives 40 x 18; 25 gives 50 x 25.
				if (relativeBoundary.Width <= 0 || relativeBoundary.Height <= 0)
					relativeBoundary = new Rectangle (relativeBoundary.Location, new Size (Math.Max (40, DefaultRowHeight * 2), Math.Max (16, DefaultRowHeight)));

				return relativeBoundary;
			}
			catch
			{
				// Any failure reads as Rectangle.Empty, which callers treat as no bounds.
				return Rectangle.Empty;
			}
		}

		/// <summary>
		/// Resolves the screen-space boundary rectangle for a grid cell.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>Cell boundary in screen coordinates; empty when unavailable.</returns>
		private Rectangle GetCellScreenBoundsForAccessibility (int rowIndex, int colIndex1Based)
		{
			var relative = GetCellClientBoundsForAccessibility (rowIndex, colIndex1Based);
			// IsEmpty only catches the all-zero Rectangle.Empty from the failure paths. Every
			// other boundary, including the fallback size, is converted to screen coordinates.
			if (!relative.IsEmpty)
				return RectangleToScreen (relative);

			return Rectangle.Empty;
		}

		/// <summary>
		/// Resolves the client-space boundary for a header cell.
		/// </summary>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>Header cell boundary in client coordinates; empty when unavailable.</returns>
		private Rectangle GetColumnHeaderClientBoundsForAccessibility (int colIndex1Based)
		{
			if (colIndex1Based < 1 || colIndex1Based > ColCount)
				return Rectangle.Empty;

			try
			{
				var relativeBoundary = model.GetGridCellBoundary (new GridCell (colIndex1Based - 1, 0));
				if (relativeBoundary.Width <= 0 || relativeBoundary.Height <= 0)
				{
					// The header height prefers the fixed row height when it is positive and never
					// drops below 16.
					var fallbackHeight = Math.Max (16, DefaultFixedRowHeight > 0 ? DefaultFixedRowHeight : DefaultRowHeight);
					relativeBoundary = new Rectangle (relativeBoundary.Location, new Size (Math.Max (40, DefaultRowHeight * 2), fallbackHeight));
				}

				return relativeBoundary;
			}
			catch
			{
				return Rectangle.Empty;
			}
		}

		/// <summary>
		/// Resolves the screen-space boundary for a header cell.
		/// </summary>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>Header cell boundary in screen coordinates; empty when unavailable.</returns>
		private Rectangle GetColumnHeaderScreenBoundsForAccessibility (int colIndex1Based)
		{
			var relative = GetColumnHeaderClientBoundsForAccessibility (colIndex1Based);
			if (!relative.IsEmpty)
				return RectangleToScreen (relative);

			return Rectangle.Empty;
		}

		/// <summary>
		/// Resolves the visible client viewport used to validate grid bounds.
		/// </summary>
		/// <returns>The control client rectangle.</returns>
		private Rectangle GetGridClientViewportForAccessibility ()
		{
			return ClientRectangle;
		}

		/// <summary>
		/// Determines whether a client rectangle intersects the current visible grid viewport.
		/// </summary>
		/// <param name="clientBounds">Rectangle in client coordinates.</param>
		/// <returns>True when the rectangle is not empty and intersects the client viewport.</returns>
		private bool IsClientBoundsVisibleForAccessibility (Rectangle clientBounds)
		{
			if (clientBounds.IsEmpty)
				return false;

			var viewport = GetGridClientViewportForAccessibility ();
			// A control with no client area shows nothing, so nothing counts as visible.
			if (viewport.Width <= 0 || viewport.Height <= 0)
				return false;

			return clientBounds.IntersectsWith (viewport);
		}

		/// <summary>
		/// Resolves the client-space boundary for a full grid row.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <returns>Row boundary in client coordinates; empty when unavailable.</returns>
		private Rectangle GetRowClientBoundsForAccessibility (int rowIndex)
		{
			if (!this.IsValidAccessibleRow (rowIndex) || ColCount <= 0)
				return Rectangle.Empty;

			// A row is the union of its first and last cell. If one of them is empty, the other is
			// returned alone; if both are, the row is empty.
			var firstCell = GetCellClientBoundsForAccessibility (rowIndex, 1);
			var lastCell = GetCellClientBoundsForAccessibility (rowIndex, ColCount);
			if (firstCell.IsEmpty)
				return lastCell;
			if (lastCell.IsEmpty)
				return firstCell;

			return Rectangle.FromLTRB (
				Math.Min (firstCell.Left, lastCell.Left),
				Math.Min (firstCell.Top, lastCell.Top),
				Math.Max (firstCell.Right, lastCell.Right),
				Math.Max (firstCell.Bottom, lastCell.Bottom));
		}

		/// <summary>
		/// Resolves the screen-space boundary for a full grid row.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <returns>Row boundary in screen coordinates; empty when unavailable.</returns>
		private Rectangle GetRowScreenBoundsForAccessibility (int rowIndex)
		{
			var relative = GetRowClientBoundsForAccessibility (rowIndex);
			if (!relative.IsEmpty)
				return RectangleToScreen (relative);

			return Rectangle.Empty;
		}

		/// <summary>
		/// Resolves the underlying row value for one visible row.
		/// </summary>
		/// <param name="rowIndex">One-based visible row index.</param>
		/// <returns>The underlying row value, or the row index when unavailable.</returns>
		private int GetRowValueForAccessibility (int rowIndex)
		{
			try
			{
				return GetRowValueFromRowIndex (rowIndex);
			}
			catch
			{
				// When the row value cannot be read, the visible index stands in. Row names and
				// ids then carry the index instead of a row value.
				return rowIndex;
			}
		}

		/// <summary>
		/// Determines whether a row is currently selected in the underlying grid.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <returns>True when the row is selected.</returns>
		private bool IsRowSelectedForAccessibility (int rowIndex)
		{
			if (!this.IsValidAccessibleRow (rowIndex))
				return false;

			// SelectedRows holds row values, not visible indices, so the index is mapped first.
			return SelectedRows.Contains (GetRowValueForAccessibility (rowIndex));
		}

		/// <summary>
		/// Tries to find the first visible row whose value in a specified grid column matches the given value.
		/// </summary>
		/// <param name="colId">Grid column id.</param>
		/// <param name="value">Search value.</param>
		/// <param name="matchType">Match type used in search.</param>
		/// <param name="rowIndex">Returned one-based row index when found.</param>
		/// <returns>True when a matching row was found; otherwise false.</returns>
		private bool TryFindRowByColumnValue (int colId, object value, SearchCommand.MatchTypes matchType, out int rowIndex, GridSearchDirection direction = GridSearchDirection.Down, bool startOnNextRow = false, bool startFromFirstRow = false)
		{
			FTrace.WriteLine ($"UIA:TryFindRowByColumnValue start colId={colId}, value='{value}', matchType={matchType}, direction={direction}, startOnNextRow={startOnNextRow}, startFromFirstRow={startFromFirstRow}");
			rowIndex = 0;
			if (RowCount <= 0)
			{
				FTrace.WriteLine ("UIA:TryFindRowByColumnValue aborted: RowCount <= 0");
				return false;
			}

			int colIndex;
			try
			{
				// The column id is converted to a one-based index for the visibility check; Search
				// itself is given the column id.
				colIndex = ColIDToColIndex (colId) + 1;
			}
			catch
			{
				FTrace.WriteLine ($"UIA:TryFindRowByColumnValue aborted: could not resolve colId={colId} to column index");
				return false;
			}

			// Hidden columns are never searched.
			if (!IsColumnVisible (colIndex))
			{
				FTrace.WriteLine ($"UIA:TryFindRowByColumnValue aborted: column index {colIndex} not visible");
				return false;
			}

			var searchCommands = new System.Collections.ArrayList ();
			// A null value is searched as an empty string.
			searchCommands.Add (new SearchCommand (colId, value ?? string.Empty, matchType));

			bool found = Search (searchCommands, startOnNextRow, direction, false, out rowIndex, startFromFirstRow);
			FTrace.WriteLine ($"UIA:TryFindRowByColumnValue result found={found}, rowIndex={rowIndex}");
			return found;
		}

		/// <summary>
		/// Tries to find the first visible row that matches all provided column/value criteria.
		/// </summary>
		/// <param name="criteria">List of column/value/match criteria.</param>
		/// <param name="rowIndex">Returned one-based row index when found.</param>
		/// <param name="direction">Search direction.</param>
		/// <param name="startOnNextRow">When true, start one row after current row.</param>
		/// <param name="startFromFirstRow">When true, start from beginning of grid.</param>
		/// <returns>True when a matching row was found; otherwise false.</returns>
		private bool TryFindRowByColumnValues (System.Collections.Generic.IReadOnlyList<CellSearchCriterion> criteria,
			out int rowIndex,
			GridSearchDirection direction = GridSearchDirection.Down,
			bool startOnNextRow = false,
			bool startFromFirstRow = false)
		{
			FTrace.WriteLine ($"UIA:TryFindRowByColumnValues start criteriaCount={criteria.Count}, direction={direction}, startOnNextRow={startOnNextRow}, startFromFirstRow={startFromFirstRow}");
			rowIndex = 0;
			// No criteria means no match, not a match on every row.
			if (RowCount <= 0 || criteria.Count == 0)
			{
				FTrace.WriteLine ($"UIA:TryFindRowByColumnValues aborted: RowCount={RowCount}, criteriaCount={criteria.Count}");
				return false;
			}

			var searchCommands = new System.Collections.ArrayList (criteria.Count);
			for (int i = 0; i < criteria.Count; i++)
			{
				var criterion = criteria[i];
				FTrace.WriteLine ($"UIA:TryFindRowByColumnValues criterion[{i}] colId={criterion.ColId}, matchType={criterion.MatchType}, value='{criterion.SearchValue}'");
				searchCommands.Add (new SearchCommand (criterion.ColId, criterion.SearchValue, criterion.MatchType));
			}

			bool found = Search (searchCommands, startOnNextRow, direction, false, out rowIndex, startFromFirstRow);
			FTrace.WriteLine ($"UIA:TryFindRowByColumnValues result found={found}, rowIndex={rowIndex}");
			return found;
		}

		/// <summary>
		/// Parses a UIA automation id that describes one column-and-value search filter.
		/// </summary>
		/// <param name="value">Automation id payload.</param>
		/// <param name="colId">Parsed column id.</param>
		/// <param name="searchValue">Parsed search value.</param>
		/// <param name="matchType">Parsed match type.</param>
		/// <returns>True when parsing succeeds; otherwise false.</returns>
		private bool TryParseCellSearchAutomationId (object value, out int colId, out string searchValue, out SearchCommand.MatchTypes matchType)
		{
			colId = 0;
			searchValue = string.Empty;
			matchType = SearchCommand.MatchTypes.Exact;
			FTrace.WriteLine ($"UIA:TryParseCellSearchAutomationId input='{value}'");
			string raw = value as string;
			// A value that is not a string fails just like an empty one.
			if (raw == null || string.IsNullOrWhiteSpace (raw))
			{
				FTrace.WriteLine ("UIA:TryParseCellSearchAutomationId failed: input is null/empty or not string");
				return false;
			}

			// Preferred format: findcell:<columnName-or-colId>:<exact|partof|startswith|partofcompleet>:<value...>
			const string prefix = "findcell:";
			// "findcells:" does not start with "findcell:" because its ninth character is 's', so
			// the single and multi-criterion prefixes never match the same string.
			if (!raw.StartsWith (prefix, StringComparison.OrdinalIgnoreCase))
			{
				FTrace.WriteLine ("UIA:TryParseCellSearchAutomationId failed: prefix not matched");
				return false;
			}

			var payload = raw.Substring (prefix.Length);
			// Empty parts are kept, so "findcell:Name:" yields an empty search value. A short-form
			// value cannot hold a colon: "findcell:Name:a:b" reads "a" as a match type and fails
			// unless it is one.
			var parts = payload.Split (new[] { ':' }, StringSplitOptions.None);
			if (parts.Length < 2 || !TryResolveColumnTokenToColId (parts[0], out colId))
			{
				FTrace.WriteLine ("UIA:TryParseCellSearchAutomationId failed: invalid parts or unresolved column token");
				return false;
			}

			// Short/simple format: findcell:<columnName-or-colId>:<value...>
			if (parts.Length == 2)
			{
				searchValue = parts[1];
				matchType = SearchCommand.MatchTypes.Exact;
				FTrace.WriteLine ($"UIA:TryParseCellSearchAutomationId parsed colId={colId}, matchType={matchType}, value='{searchValue}'");
				return true;
			}

			// Format with explicit matchType.
			if (!TryParseSearchMatchType (parts[1], out matchType))
			{
				FTrace.WriteLine ($"UIA:TryParseCellSearchAutomationId failed: invalid matchType token '{parts[1]}'");
				return false;
			}

			// The remaining parts are rejoined with ':', so colons survive in the value. Example:
			// "findcell:Time:exact:12:30" searches for "12:30".
			searchValue = string.Join (":", parts, 2, parts.Length - 2);
			FTrace.WriteLine ($"UIA:TryParseCellSearchAutomationId parsed colId={colId}, matchType={matchType}, value='{searchValue}'");
			return true;
		}

		/// <summary>
		/// Parses a UIA automation id containing multiple search criteria separated by semicolons.
		/// Format: findcells:col:matchType:value;col:matchType:value;...
		/// </summary>
		/// <param name="value">Automation id payload.</param>
		/// <param name="criteria">Parsed criteria list.</param>
		/// <returns>True when parsing succeeds and at least one criterion is found; otherwise false.</returns>
		private bool TryParseCellsSearchAutomationId (object value, out System.Collections.Generic.List<CellSearchCriterion> criteria)
		{
			criteria = new System.Collections.Generic.List<CellSearchCriterion> ();
			FTrace.WriteLine ($"UIA:TryParseCellsSearchAutomationId input='{value}'");
			string raw = value as string;
			if (raw == null || string.IsNullOrWhiteSpace (raw))
			{
				FTrace.WriteLine ("UIA:TryParseCellsSearchAutomationId failed: input is null/empty or not string");
				return false;
			}

			const string prefix = "findcells:";
			if (!raw.StartsWith (prefix, StringComparison.OrdinalIgnoreCase))
			{
				FTrace.WriteLine ("UIA:TryParseCellsSearchAutomationId failed: prefix not matched");
				return false;
			}

			var payload = raw.Substring (prefix.Length);
			if (string.IsNullOrWhiteSpace (payload))
			{
				FTrace.WriteLine ("UIA:TryParseCellsSearchAutomationId failed: payload empty");
				return false;
			}

			// Empty entries are dropped, so a trailing ';' or ";;" is ignored. Values can never
			// contain ';'. Trimming also strips leading and trailing spaces from the value of the
			// last part.
			var criterionParts = payload.Split (new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var criterionRaw in criterionParts)
			{
				var criterionTrimmed = criterionRaw.Trim ();
				if (!TryParseCellSearchCriterion (criterionTrimmed, out var criterion))
				{
					FTrace.WriteLine ($"UIA:TryParseCellsSearchAutomationId failed: invalid criterion '{criterionRaw}'");
					// One bad criterion fails the whole id. Criteria already added stay in the
					// list, but the false return tells the caller to ignore them.
					return false;
				}
				criteria.Add (criterion);
			}

			FTrace.WriteLine ($"UIA:TryParseCellsSearchAutomationId parsed criteriaCount={criteria.Count}");
			// A payload of only separators, such as ";;", yields no criteria and is rejected here.
			return criteria.Count > 0;
		}

		/// <summary>
		/// Parses one criterion token: col:matchType:value.
		/// </summary>
		private bool TryParseCellSearchCriterion (string criterion, out CellSearchCriterion parsed)
		{
			parsed = default (CellSearchCriterion);
			FTrace.WriteLine ($"UIA:TryParseCellSearchCriterion input='{criterion}'");
			if (string.IsNullOrWhiteSpace (criterion))
			{
				FTrace.WriteLine ("UIA:TryParseCellSearchCriterion failed: empty criterion");
				return false;
			}

			var parts = criterion.Split (new[] { ':' }, StringSplitOptions.None);
			int colId;
			if (parts.Length < 2 || !TryResolveColumnTokenToColId (parts[0], out colId))
			{
				FTrace.WriteLine ($"UIA:TryParseCellSearchCriterion failed: invalid token/value format in '{criterion}'");
				return false;
			}

			// Short/simple format: col:value, using exact matching.
			SearchCommand.MatchTypes matchType = SearchCommand.MatchTypes.Exact;
			string searchValue;
			if (parts.Length == 2)
			{
				searchValue = parts[1];
			}
			else
			{
				// Format with explicit matchType: col:matchType:value
				if (!TryParseSearchMatchType (parts[1], out matchType))
				{
					FTrace.WriteLine ($"UIA:TryParseCellSearchCriterion failed: invalid matchType token '{parts[1]}'");
					return false;
				}

				searchValue = string.Join (":", parts, 2, parts.Length - 2);
			}
			parsed = new CellSearchCriterion (colId, searchValue, matchType);
			FTrace.WriteLine ($"UIA:TryParseCellSearchCriterion parsed colId={colId}, matchType={matchType}, value='{searchValue}'");
			return true;
		}

		/// <summary>
		/// Resolves a user-provided column token to grid column id.
		/// Token may be numeric column id or header/column name.
		/// </summary>
		private bool TryResolveColumnTokenToColId (string columnToken, out int colId)
		{
			colId = 0;
			if (string.IsNullOrWhiteSpace (columnToken))
				return false;

			// First try explicit grid column id.
			if (int.TryParse (columnToken, out var parsedColId))
			{
				try
				{
					var colIndex = ColIDToColIndex (parsedColId) + 1;
					// An out-of-range index is treated like a failed conversion and falls through
					// to name matching.
					if (colIndex >= 1 && colIndex <= ColCount)
					{
						colId = parsedColId;
						FTrace.WriteLine ($"UIA:TryResolveColumnTokenToColId resolved numeric token '{columnToken}' to colId={colId}");
						return true;
					}
				}
				catch
				{
				}
			}

			var normalized = columnToken.Trim ();
			// Names come from GetColumnNameForAccessibility: header id first, then header text,
			// else "Column n". Matching is case-insensitive and the first matching column wins
			// when names repeat.
			for (int col = 1; col <= ColCount; col++)
			{
				var columnName = GetColumnNameForAccessibility (col);
				if (string.Equals (columnName, normalized, StringComparison.OrdinalIgnoreCase))
				{
					colId = GetColumnIdForAccessibility (col);
					FTrace.WriteLine ($"UIA:TryResolveColumnTokenToColId resolved name token '{columnToken}' to colId={colId}");
					return true;
				}
			}

			FTrace.WriteLine ($"UIA:TryResolveColumnTokenToColId failed to resolve token '{columnToken}'");
			return false;
		}

		/// <summary>
		/// Parses a UIA search modifier for letting users hunt through data.
		/// </summary>
		/// <param name="value">Token to parse.</param>
		/// <param name="matchType">Parsed match type when successful.</param>
		/// <returns>True when parsing succeeds; otherwise false.</returns>
		private static bool TryParseSearchMatchType (string value, out SearchCommand.MatchTypes matchType)
		{
			if (string.Equals (value, "exact", StringComparison.OrdinalIgnoreCase))
			{
				matchType = SearchCommand.MatchTypes.Exact;
				return true;
			}

			if (string.Equals (value, "partof", StringComparison.OrdinalIgnoreCase))
			{
				matchType = SearchCommand.MatchTypes.PartOf;
				return true;
			}

			if (string.Equals (value, "startswith", StringComparison.OrdinalIgnoreCase))
			{
				matchType = SearchCommand.MatchTypes.StartsWith;
				return true;
			}

			if (string.Equals (value, "partofcompleet", StringComparison.OrdinalIgnoreCase))
			{
				matchType = SearchCommand.MatchTypes.PartOfCompleet;
				return true;
			}

			// On an unknown token matchType is still set to Exact, but the false return must be
			// honoured.
			matchType = SearchCommand.MatchTypes.Exact;
			return false;
		}

		/// <summary>
		/// Tries to find the first row (starting at a 1-based row) whose value in a specified grid column matches the given value.
		/// This search runs from startRowIndex to the end of the grid and does not wrap around.
		/// </summary>
		/// <param name="startRowIndex">1-based row index to start searching from.</param>
		/// <param name="colId">Grid column id.</param>
		/// <param name="value">Search value.</param>
		/// <param name="matchType">Match type to apply.</param>
		/// <param name="rowIndex">Returned 1-based row index when a match is found.</param>
		/// <returns>True when a matching row is found; otherwise false.</returns>
		private bool TryFindRowByColumnValueFromRow (int startRowIndex, int colId, object value, SearchCommand.MatchTypes matchType, out int rowIndex)
		{
			FTrace.WriteLine ($"UIA:TryFindRowByColumnValueFromRow start startRowIndex={startRowIndex}, colId={colId}, value='{value}', matchType={matchType}");
			rowIndex = 0;

			int colIndex;
			try
			{
				colIndex = ColIDToColIndex (colId);
			}
			catch
			{
				FTrace.WriteLine ($"UIA:TryFindRowByColumnValueFromRow aborted: could not resolve colId={colId}");
				return false;
			}

			// A start below 1 is clamped to 1. A start past RowCount finds nothing, and the scan
			// never wraps.
			var from = Math.Max (1, startRowIndex);
			for (int row = from; row <= RowCount; row++)
			{
				var cellValue = model.GetCellValueRaw (colIndex, row);
				if (IsMatchForSearch (cellValue, value, matchType))
				{
					rowIndex = row;
					FTrace.WriteLine ($"UIA:TryFindRowByColumnValueFromRow found rowIndex={rowIndex}");
					return true;
				}
			}

			FTrace.WriteLine ("UIA:TryFindRowByColumnValueFromRow not found");
			return false;
		}

		/// <summary>
		/// Tries to find the first row from a start row that matches all provided column/value criteria.
		/// </summary>
		/// <param name="startRowIndex">1-based row index to start from.</param>
		/// <param name="criteria">Search criteria list.</param>
		/// <param name="rowIndex">Returned 1-based row index when found.</param>
		/// <returns>True when a matching row is found; otherwise false.</returns>
		private bool TryFindRowByColumnValuesFromRow (int startRowIndex,
			System.Collections.Generic.IReadOnlyList<CellSearchCriterion> criteria,
			out int rowIndex)
		{
			FTrace.WriteLine ($"UIA:TryFindRowByColumnValuesFromRow start startRowIndex={startRowIndex}, criteriaCount={criteria.Count}");
			rowIndex = 0;
			if (criteria.Count == 0)
			{
				FTrace.WriteLine ("UIA:TryFindRowByColumnValuesFromRow aborted: no criteria");
				return false;
			}

			// All columns are resolved before any row is read, so one bad column id fails the
			// search at once.
			var colIndexes = new int[criteria.Count];
			for (int i = 0; i < criteria.Count; i++)
			{
				try
				{
					colIndexes[i] = ColIDToColIndex (criteria[i].ColId);
				}
				catch
				{
					FTrace.WriteLine ($"UIA:TryFindRowByColumnValuesFromRow aborted: could not resolve colId={criteria[i].ColId}");
					return false;
				}
			}

			var from = Math.Max (1, startRowIndex);
			for (int row = from; row <= RowCount; row++)
			{
				bool allMatch = true;
				// Criteria are combined with AND; the first criterion that misses skips the rest
				// for that row.
				for (int i = 0; i < criteria.Count; i++)
				{
					var cellValue = model.GetCellValueRaw (colIndexes[i], row);
					if (!IsMatchForSearch (cellValue, criteria[i].SearchValue, criteria[i].MatchType))
					{
						allMatch = false;
						break;
					}
				}

				if (allMatch)
				{
					rowIndex = row;
					FTrace.WriteLine ($"UIA:TryFindRowByColumnValuesFromRow found rowIndex={rowIndex}");
					return true;
				}
			}

			FTrace.WriteLine ("UIA:TryFindRowByColumnValuesFromRow not found");
			return false;
		}

		/// <summary>
		/// Applies match rule for a specific search type.
		/// </summary>
		private static bool IsMatchForSearch (object rowValueSource, object searchSource, SearchCommand.MatchTypes matchType)
		{
			// Both sides are upper-cased with the current culture, so every match type ignores
			// case. Null on either side counts as an empty string.
			var rowValueSourceString = (rowValueSource?.ToString () ?? string.Empty)
				.ToUpper ();

			var searchSourceString = (searchSource?.ToString () ?? string.Empty)
				.ToUpper ();

			bool matchFound;
			switch (matchType)
			{
				case SearchCommand.MatchTypes.Exact:
					// Only the cell value is trimmed. Cell "ABC  " matches search "abc", but
					// search "abc " never matches.
					matchFound = rowValueSourceString.Trim () == searchSourceString; // note the '==' : equality
					break;

				case SearchCommand.MatchTypes.PartOf:
					// The search text is split on single spaces into words. The row matches unless
					// FString.IndexOfAll returns -1 for those words.
					matchFound = !(FString.IndexOfAll (
						rowValueSourceString,
						searchSourceString.Split (' '),
						StringComparison.CurrentCulture) == -1);
					break;

				case SearchCommand.MatchTypes.PartOfCompleet:
					// The whole search string must occur as one substring. An empty search matches
					// every cell, and so does an empty StartsWith search.
					matchFound = rowValueSourceString.IndexOf (searchSourceString) >= 0;
					break;

				case SearchCommand.MatchTypes.StartsWith:
					matchFound = rowValueSourceString.StartsWith (searchSourceString);
					break;

				// An unknown match type never matches.
				default:
					matchFound = false;
					break;
			}

			return matchFound;
		}

		/// <summary>
		/// Resolves a user-visible accessibility name for a grid column.
		/// </summary>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>Header text when available, otherwise <c>Column {n}</c>.</returns>
		private string GetColumnNameForAccessibility (int colIndex1Based)
		{
			if (colIndex1Based < 1 || colIndex1Based > ColCount)
				return string.Format ("Column {0}", colIndex1Based);

			try
			{
				// The header id takes precedence over the header text, and this name also drives
				// column tokens and header automation ids.
				int colId = ColIndexToColID (colIndex1Based);
				var headerId = ColIDToHeaderID (colId);
				if (!string.IsNullOrWhiteSpace (headerId))
					return headerId.Trim ();

				var headerText = ColIDToHeaderText (colId);
				if (!string.IsNullOrWhiteSpace (headerText))
					return headerText.Trim ();
			}
			catch
			{
			}

			return string.Format ("Column {0}", colIndex1Based);
		}

		/// <summary>
		/// Resolves the grid column id for a one-based visible column index.
		/// </summary>
		/// <param name="colIndex1Based">One-based visible column index.</param>
		/// <returns>The grid column id, or the visible column index when unavailable.</returns>
		private int GetColumnIdForAccessibility (int colIndex1Based)
		{
			try
			{
				return ColIndexToColID (colIndex1Based);
			}
			catch
			{
				// When no column id is available, the index stands in, so cell ids then carry the
				// index.
				return colIndex1Based;
			}
		}

		/// <summary>
		/// Builds the stable automation id for a column header.
		/// </summary>
		/// <param name="colIndex1Based">One-based visible column index.</param>
		/// <returns>Stable header automation id.</returns>
		private string GetColumnHeaderAutomationIdForAccessibility (int colIndex1Based)
		{
			// Columns with the same name get the same header automation id.
			return string.Concat ("columnheader:", GetColumnNameForAccessibility (colIndex1Based));
		}

		/// <summary>
		/// Reads the displayed value for one grid cell without touching its edit content.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>The displayed cell value as text, or an empty string when unavailable.</returns>
		private string GetCellValueTextForAccessibility (int rowIndex, int colIndex1Based)
		{
			if (!this.IsValidAccessibleCell (rowIndex, colIndex1Based))
				return string.Empty;

			try
			{
				var value = GetCellValue (colIndex1Based - 1, rowIndex);
				// Only trailing whitespace is removed; leading spaces stay in the name.
				return value == null ? string.Empty : value.ToString ().TrimEnd ();
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Determines whether a cell is read-only for accessibility metadata purposes.
		/// </summary>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>True when the cell cannot be edited.</returns>
		private bool IsCellReadOnlyForAccessibility (int colIndex1Based)
		{
			// A read-only or disabled grid makes every cell read-only before any column style is
			// looked at.
			if (this.ReadOnly || !Enabled)
				return true;

			try
			{
				var columnStyle = GetColumnStyle (GetColumnIdForAccessibility (colIndex1Based));
				// A missing style, or any failure reading it, counts as read-only.
				return columnStyle == null || columnStyle.ReadOnly || !columnStyle.Enabled;
			}
			catch
			{
				return true;
			}
		}

		/// <summary>
		/// Builds a user-visible accessibility name for a row.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <returns>A row name containing the visible row index and data row id.</returns>
		private string GetRowNameForAccessibility (int rowIndex)
		{
			// Example: visible row 3 with row value 1045 gives "Row 3 (1045)".
			return string.Format ("Row {0} ({1})", rowIndex, GetRowValueForAccessibility (rowIndex));
		}

		/// <summary>
		/// Builds a stable automation id for a row.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <returns>Stable row automation id.</returns>
		private string GetRowAutomationIdForAccessibility (int rowIndex)
		{
			// Built from the row value rather than the visible index, so the id stays the same
			// while that value does.
			return string.Format ("row:{0}", GetRowValueForAccessibility (rowIndex));
		}

		/// <summary>
		/// Builds a user-visible accessibility name for a cell.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>A cell name containing column name and the visible value.</returns>
		private string GetCellNameForAccessibility (int rowIndex, int colIndex1Based)
		{
			var columnName = GetColumnNameForAccessibility (colIndex1Based);
			var valueText = GetCellValueTextForAccessibility (rowIndex, colIndex1Based);
			// Empty cells get their coordinates in the name so they remain distinct, for example
			// "Amount [r4,c2]".
			return string.IsNullOrEmpty (valueText)
				? string.Format ("{0} [r{1},c{2}]", columnName, rowIndex, colIndex1Based)
				: string.Concat (columnName, ": ", valueText);
		}

		/// <summary>
		/// Builds a stable automation id for a cell.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <returns>Stable cell automation id.</returns>
		private string GetCellAutomationIdForAccessibility (int rowIndex, int colIndex1Based)
		{
			// Example: row value 1045 in column id 7 gives "cell:1045:7".
			return string.Format ("cell:{0}:{1}", GetRowValueForAccessibility (rowIndex), GetColumnIdForAccessibility (colIndex1Based));
		}

		/// <summary>
		/// Compares accessibility property values using a uia hunter's taste for forgiving string comparison.
		/// </summary>
		/// <param name="candidate">Property value on the current object.</param>
		/// <param name="expected">Expected search value.</param>
		/// <returns>True when values are equal or case-insensitively equal for strings.</returns>
		private static bool AccessibilityPropertyMatches (object candidate, object expected)
		{
			// Two strings compare case-insensitively and ordinally. Other values use
			// object.Equals, so a boxed int and a boxed long of the same number do not match.
			if (candidate is string candidateText && expected is string expectedText)
				return string.Equals (candidateText, expectedText, StringComparison.OrdinalIgnoreCase);

			return Equals (candidate, expected);
		}

		/// <summary>
		/// Determines whether a row element matches a requested UIA property filter.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="propertyId">Automation property id.</param>
		/// <param name="value">Expected value.</param>
		/// <returns>True when the row matches the filter.</returns>
		private bool IsRowMatchForAccessibilitySearch (int rowIndex, int propertyId, object value)
		{
			// Property id 0 means no filter, so every row matches.
			if (propertyId == 0)
				return true;
			if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
				return AccessibilityPropertyMatches (GetRowNameForAccessibility (rowIndex), value);
			if (propertyId == AutomationElementIdentifiers.AutomationIdProperty.Id)
				return AccessibilityPropertyMatches (GetRowAutomationIdForAccessibility (rowIndex), value);
			// The control type is compared by its numeric id, so the expected value must be a
			// boxed int.
			if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
				return AccessibilityPropertyMatches (ControlType.DataItem.Id, value);
			// Properties not handled here never match.
			return false;
		}

		/// <summary>
		/// Determines whether a cell element matches a requested UIA property filter.
		/// </summary>
		/// <param name="rowIndex">One-based row index.</param>
		/// <param name="colIndex1Based">One-based column index.</param>
		/// <param name="propertyId">Automation property id.</param>
		/// <param name="value">Expected value.</param>
		/// <returns>True when the cell matches the filter.</returns>
		private bool IsCellMatchForAccessibilitySearch (int rowIndex, int colIndex1Based, int propertyId, object value)
		{
			if (propertyId == 0)
				return true;
			if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
				return AccessibilityPropertyMatches (GetCellNameForAccessibility (rowIndex, colIndex1Based), value);
			if (propertyId == AutomationElementIdentifiers.AutomationIdProperty.Id)
				return AccessibilityPropertyMatches (GetCellAutomationIdForAccessibility (rowIndex, colIndex1Based), value);
			if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
				return AccessibilityPropertyMatches (ControlType.Custom.Id, value);
			return false;
		}

		/// <summary>
		/// Converts a drawing rectangle into automation coordinates.
		/// </summary>
		/// <param name="rect">Drawing rectangle to convert.</param>
		/// <returns>Equivalent automation rectangle.</returns>
		private static System.Windows.Rect ToAutomationRect (Rectangle rect)
		{
			// Rectangle.IsEmpty is true only when X, Y, Width and Height are all zero. A zero-size
			// rectangle away from the origin is therefore passed on as a real Rect.
			return rect.IsEmpty ? System.Windows.Rect.Empty : new System.Windows.Rect (rect.Left, rect.Top, rect.Width, rect.Height);
		}

		/// <summary>
		/// Resolves the first actually visible one-based row index in the current viewport.
		/// </summary>
		/// <returns>First visible one-based row index; zero when no row is visible.</returns>
		private int GetAccessibilityFirstVisibleRowIndex ()
		{
			if (RowCount <= 0)
				return 0;

			// TopRowIndex is clamped into the range 1 to RowCount.
			var firstVisibleRowIndex = Math.Max (1, TopRowIndex);
			return Math.Min (RowCount, firstVisibleRowIndex);
		}

		/// <summary>
		/// Resolves the last actually visible one-based row index in the current viewport.
		/// </summary>
		/// <returns>Last visible one-based row index; zero when no row is visible.</returns>
		private int GetAccessibilityLastVisibleRowIndex ()
		{
			if (RowCount <= 0)
				return 0;

			var maxVisibleRowIndex = GetMaxRowIndexVisible ();
			// The last row is capped at RowCount and never comes before the first. Example:
			// TopRowIndex 20, GetMaxRowIndexVisible 35, RowCount 30 gives rows 20 to 30.
			return Math.Max (GetAccessibilityFirstVisibleRowIndex (), Math.Min (RowCount, maxVisibleRowIndex));
		}

		/// <summary>
		/// Gets how many rows are visibly exposed in the current grid viewport.
		/// </summary>
		/// <returns>Count of visible rows between first and last visible indices.</returns>
		private int GetAccessibilityVisibleRowCount ()
		{
			var firstVisibleRowIndex = GetAccessibilityFirstVisibleRowIndex ();
			var lastVisibleRowIndex = GetAccessibilityLastVisibleRowIndex ();
			if (firstVisibleRowIndex <= 0 || lastVisibleRowIndex <= 0 || lastVisibleRowIndex < firstVisibleRowIndex)
				return 0;

			// The range is inclusive; rows 20 to 30 count as 11.
			return lastVisibleRowIndex - firstVisibleRowIndex + 1;
		}

		/// <summary>
		/// Gets how many rows should be exposed via UI Automation.
		/// </summary>
		/// <returns>Count of rows in the exposed row range.</returns>
		private int GetAccessibilityExposedRowCount()
		{
			// With no exposed range, zero rows are exposed; otherwise the inclusive count is
			// returned.
			if (!TryGetAccessibilityExposedRowRange(out var firstExposedRowIndex, out var lastExposedRowIndex))
				return 0;

			return lastExposedRowIndex - firstExposedRowIndex + 1;
		}

		/// <summary>
		/// Gets the last one-based row index exposed via UI Automation.
		/// </summary>
		/// <returns>Last exposed row index in the UIA model.</returns>
		private int GetAccessibilityLastExposedRowIndex()
		{
			// Zero signals that no row is exposed, since valid rows start at 1.
			if (!TryGetAccessibilityExposedRowRange(out _, out var lastExposedRowIndex))
				return 0;

			return lastExposedRowIndex;
		}
  }
}
