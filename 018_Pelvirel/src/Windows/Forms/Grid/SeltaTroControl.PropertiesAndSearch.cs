using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pelvirel.Collections;
using Pelvirel.Controls;
using Pelvirel.Dagenregister;
using Pelvirel.Data;
using Pelvirel.Grid.Controls.ExtraKolommen;
using Pelvirel.Linq;
using Pelvirel.UILibrary;
using Win32;
using Pelvirel.Windows.Forms;
using Pelvirel.Windows.Forms.PrefixFilterExtender;
using Pelvirel.Windows.Input;
using Pelvirel.Windows.Input.Ctl;
using Pelvirel.Windows.Input.Ctl.MultiSpinButton;
using Pelvirel.Windows.Progress;
using DateTimeConv = Pelvirel.Windows.Input.Ctl.MultiSpinButton.DateTimeConv;
using FSNumericUpDown = System.Windows.Forms.FSNumericUpDown;
using FileAttributes = System.IO.FileAttributes;
using static System.SystemExtensions2;

namespace Pelvirel.Windows.Forms.Grid
{
#pragma warning disable IDE0002 // Naamtoegang kan vereenvoudigd worden
	public partial class SeltaTroControl : GridControl, IHelp, IIniFunctions
	{
		#region Extra kolommen

		/// <summary>
		/// Als een DataSource dit aanbiedt en dus een IVirtualSortable kan de sortering in de datasource gedaan worden. Array hierin is positional. Mutli-Kolom sorteren kan ook.
		/// Hierbij moet wel correct het actieve rowValue waar je mee bezig bent (al dan niet actief) doorgegeven worden omdat er gerefreshed moet worden
		/// </summary>
		/// <param name="colindices"></param>
		/// <param name="sortedColumnOrder">moet </param>
		/// <param name="row">mandatory! alleen hiermee wordt in de Grid object de row gemaintained omdat in de VirtualDataLayer gewoon row movements die van Grid komen waar geen sortering zit tbv de DataSource aan het sortMoment geen onderdeel zijn"</param>
		internal void SortColumn(IntCollection colindices, ArrayList sortedColumnOrder, int? row = null)
		{
			// Called before anything else so the filter can be restored by PostRefreshFilterReset
			// once the data is re-sorted; both branches below end with that call.
			PreRefreshFilterReset();
			// Captured before sorting because sorting reorders the rows; an explicit row argument
			// takes precedence over the current ActiveRowValue.
			var rowValueToRetain = row ?? ActiveRowValue;

			// Verwijder kolomindices die niet meer bestaan (kunnen weggefilterd zijn)
			var validIndices = colindices.ToArray().Where(s => m_Columns.Count > s).ToArray();
			// Indices at or beyond m_Columns.Count are dropped. For example, with 5 columns, {1,
			// 7, 3} becomes {1, 3}.
			if (validIndices.Length != colindices.Count)
			{
				int toRemoveCount = colindices.Count - validIndices.Length;
				colindices.Clear();
				colindices.AddRange(validIndices);

				// Verwijder ook de bijbehorende sorteervolgorde-items (van achteren)
				for (int i = 0; i < toRemoveCount; i++)
				{
					// As many entries as were dropped are removed from the end of
					// sortedColumnOrder, not at the dropped positions. With {1, 7, 3} and {Asc,
					// Desc, Asc}, the result is {1, 3} with {Asc, Desc}.
					sortedColumnOrder.RemoveAt(sortedColumnOrder.Count - 1);
				}
			}

			// colindices holds zero-based model indices, while ColIndexToColID expects a grid
			// position, hence the +1. The data source sorts by column ID, not by position.
			var colIDsToSort = new int[colindices.Count];
			for (int i = 0; i < colindices.Count; i++)
				colIDsToSort.SetValue(ColIndexToColID(colindices[i] + 1), i);

			var vData = m_VirtualDataSource as ISortableDataSource;
			// The data source sorts only when it implements ISortableDataSource and
			// LetGridDoTheSorting is off; otherwise the model sorts.
			if (vData != null && !LetGridDoTheSorting)
			{
				// Iedereen die de sorteer instelling moet kunnen uitlezen moet de datasource doen, ook de headerrow tekening gebruikt deze (zodat deze zowel datasource als model methode doet)
				sortedColumnsIndices = colindices;
				this.sortedColumnOrder = sortedColumnOrder;
				Cursor.Current = Cursors.WaitCursor;
				bool invokeActiveRowChanged;
				// A null or empty order list, or None as the first entry, clears all sorting
				// instead of sorting.
				if (sortedColumnOrder == null || sortedColumnOrder.Count == 0 || (HeaderState.SortOrders)sortedColumnOrder[0] == HeaderState.SortOrders.None)
				{
					ResetColumnSortingIcon();
					// Reset de model sorting eens even als de datasource dit ook heeft
					model.ResetSortInfo();
				}
				else
				{
					// sortDirection and colIDsToSort are parallel arrays: entry i of one belongs
					// to entry i of the other. Anything that is not Ascending counts as
					// Descending.
					var sortDirection = new ListSortDirection[sortedColumnOrder.Count];
					for (int i = 0; i < sortedColumnOrder.Count; i++)
					{
						sortDirection[i] = (HeaderState.SortOrders)sortedColumnOrder[i] == HeaderState.SortOrders.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending;
					}

					Cursor.Current = Cursors.WaitCursor;
					bool correctsortstate = false;
					if (colIDsToSort.Length == 1)
					{
						// The single-column overload is used for one column, the multi-column
						// overload otherwise.
						correctsortstate = vData.SortByColIndex(colIDsToSort[0], sortDirection[0]);
					}
					else
					{
						correctsortstate = vData.SortByColIndices(colIDsToSort, sortDirection);
					}

					// When the data source rejects the sort, the stored state is cleared so the
					// header does not show a sort that was never applied. The fields hold the
					// caller's collections, not copies, so this also empties the caller's
					// colindices and sortedColumnOrder.
					if (!correctsortstate)
					{
						sortedColumnsIndices.Clear();
						this.sortedColumnOrder.Clear();
					}
				}
				// The explicit ActiveRowChanged below is raised only when the row was not moved
				// back, and never while Suspend is set or with fewer than two rows.
				invokeActiveRowChanged = true;
				if (RetainRowValueAfterSort)
				{
					MoveCurrentRowToRowValue(rowValueToRetain);
					invokeActiveRowChanged = false;
				}
				PostRefreshFilterReset();
				Refresh();
				Cursor.Current = Cursors.Default;
				// zie remarks bij ActiveRowChanged: "Last row changes plus het excluden van last row opened"
				if (!Suspend && RowCount > 1 && invokeActiveRowChanged)
				{
					// This passes the grid row position of the current cell, not the row value.
					OnActiveRowChanged(new GridRowChangedEventArgs(model.CurrentCell.RowIndex));
				}

				return;
			}
			else
			{
				// Iedereen die de sorteer instelling moet kunnen uitlezen moet de datasource doen, ook de headerrow tekening gebruikt deze (zodat deze zowel datasource als model methode doet)
				sortedColumnsIndices = colindices;
				this.sortedColumnOrder = sortedColumnOrder;
				Cursor.Current = Cursors.WaitCursor;
				if (sortedColumnOrder == null || sortedColumnOrder.Count == 0 || (HeaderState.SortOrders)sortedColumnOrder[0] == HeaderState.SortOrders.None)
				{
					ResetColumnSortingIcon();
					// Reset de model sorting eens even als de datasource dit ook heeft
					model.ResetSortInfo();
				}
				else
				{
					Pelvirel.Collections.SortOrder[] sortDirection = new Pelvirel.Collections.SortOrder[sortedColumnOrder.Count];
					for (int i = 0; i < sortedColumnOrder.Count; i++)
					{
						sortDirection[i] = (HeaderState.SortOrders)sortedColumnOrder[i] == HeaderState.SortOrders.Ascending ? Pelvirel.Collections.SortOrder.Ascending : Pelvirel.Collections.SortOrder.Descending;
					}

					// LastRowDoesNotSort and LastRowCountWhichDontSort keep trailing rows out of
					// the model sort.
					model.CreateSortInfo(colindices, sortDirection, LastRowDoesNotSort, LastRowCountWhichDontSort);
				}
				// SortChanged is raised only in the model branch; the data source branch returns
				// without it.
				OnSortChanged(EventArgs.Empty);
				bool invokeActiveRowChanged = true;
				if (RetainRowValueAfterSort)
				{
					// De angegeven RowValue moet met behulp van de positie in CurrentList uitgezocht tevoorschijn worden gehaald voordat de active row value verandert
					MoveCurrentRowToRowValue(rowValueToRetain);
					invokeActiveRowChanged = false;
				}
				PostRefreshFilterReset();
				Refresh();
				Cursor.Current = Cursors.Default;

				// zie remarks bij ActiveRowChanged: "Last row changes plus het excluden van last row opened"
				if (!Suspend && RowCount > 1 && invokeActiveRowChanged)
				{
					OnActiveRowChanged(new GridRowChangedEventArgs(model.CurrentCell.RowIndex));
				}
			}

		}

		/// <summary>
		/// colIndex is a grid position and columnIndexFiltered a model index, so grid column 3
		/// matches a stored value of 2.
		/// </summary>
		public bool IsColumnFiltered(int colIndex)
		{
			// Gewone headercellen (in tegenstelling tot templatecells moeten een gefilterde indicator tonen om aan te geven dat op deze kolom al een filter actief is
			return this.columnIndexFiltered == (colIndex - 1);
		}

		protected override void OnCellClick(GridCellClickEventArgs e)
		{
			// Wanneer we op de Colindex filteren en er is niet op een datacel geklikt, dan geen filterveranderingen aanbrengen
			e.ColIndex++;	// Topcell header is -1, dit moet 0 worden, want de filter boolean die gereset wordt, kijkt naar de actuele grid kolom, niet naar de modelkolom
			// The index is shifted before calling base, so base handling and subscribers see the
			// shifted value. modelcolindex below therefore equals the index as it arrived.
			base.OnCellClick(e);
			if (CanFilter)
			{
				int modelcolindex = e.ColIndex - 1; // Controleer of kolomindex al op gefilterd is, zo ja, dan een reset daarvan doen, wanneer niet, dan filteren op de gevraagde kolom
				// Clicking the filtered column again switches the filter off (-1), and only header
				// cell 0 of that column is repainted.
				if (columnIndexFiltered == modelcolindex)
				{
					// Reset de kolommen indien er op een kolom is geklikt die actief aan het filteren is
					columnIndexFiltered = -1;
					this.RefreshRange(GridCellRange.Cell(0, modelcolindex));
				}
				else
				{
					// Filter applyen
					var acolind = e.ColIndex - 1;
					// Laat aan de grid weten dat op de gegeven kolom gefilterd is
					columnIndexFiltered = acolind;
				}
			}
			// With externalActivation false, GlobalSettings.MagKeyboardTonen still decides whether
			// the keyboard appears.
			if (Pelvirel.UILibrary.Global.lPalmTop && ShowKeyboard)
				ShowKeyBoard(false);
		}

		protected override void OnCellDoubleClick(GridCellClickEventArgs e)
		{
			// Same shift as in OnCellClick, so click and double-click report columns alike.
			e.ColIndex++;
			base.OnCellDoubleClick(e);
		}

		[Localizable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible), DefaultValue(true)]
		public bool IsContextMenuShowing
		{
			get { return this.showContextMenu; }
			set
			{
				this.showContextMenu = value;
			}
		}

		[Localizable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible), DefaultValue(typeof(Color), "System.Drawing.SystemColors.Control")]
		public Color GridLineColor
		{
			get
			{
				return this.gridStyle.Borders.Default.Color;
			}
			set
			{
				// This is a bit a wartify temporary workaround, because it was throwing random errors durign compilation of the form.
				if (value.IsKnownColor || value.IsSystemColor)
				{
					// Reached only for known or system colors. Other values, such as one from
					// Color.FromArgb, are ignored, and the getter keeps returning the previous
					// color.
					this.gridStyle.Borders.Default.Color = value;
				}
			}
		}

		[Localizable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible), DefaultValue(true)]
		public bool MagCtrlShiftFHanteren
		{
			get { return magCtrlShiftFHanteren; }
			set
			{
				magCtrlShiftFHanteren = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public IVirtualDataSource VirtualDataSource
		{
			get { return m_VirtualDataSource; }
			set
			{
				m_VirtualDataSource = value;
				// While Suspend is set, the source is only stored; nothing is refreshed here.
				if (!this.Suspend)
				{
					// Zorg dat deze methode eerst wordt uitgevoerd zodat de Columns properties niet NULL blijven
					// The RefreshDatasource is automatically called when the datasource signals an update of its properties
					// during the smallest operational update (qq if a cell has been changed, we question the datasource
					// for the new RowCount and ColCount, if different something will be refreshed in a further stadium/method call in the Grid.
					if (SortedRefreshing)
					{
						SortedRefreshDataSource();
					}
					else
					{
						RefreshDataSource(true);
					}
				}
			}
		}

		[Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public IGridViewController ViewController
		{
			get { return viewController; }
			set
			{
				viewController = value;
			}
		}
		
		[DefaultValue(false), Localizable(false)]
		public bool FlexibeleKolommen
		{
			get { return lFlexibeleKolommen; }
			set
			{
				lFlexibeleKolommen = value;
			}
		}

		#endregion
		[DefaultValue(false), Localizable(false)]
		public bool FlexibeleKolommenIgnoreFrozen { get; set; }

		[DefaultValue(true), Localizable(false)]
		public override bool AllowResizeColumns
		{
			get { return allowResizeColumns; }
			set
			{
				allowResizeColumns = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public Color BackgroundColor
		{
			set
			{
				if (model != null)
				{
					// Only columns whose color still equals the old grid color are recolored, so
					// columns with their own color keep it. The comparison must run before
					// gridStyle.BackColor is overwritten below. Nothing happens while model is
					// null.
					for (int i = 0; i < model.ColumnStyles.Length; i++)
					{
						if (model.ColumnStyles[i].BackColor == this.gridStyle.BackColor)
						{
							model.ColumnStyles[i].BackColor = value;
						}
					}
					model.GridStyle.BackColor = value;
					gridStyle.BackColor = value;
					painter.InvalidateCellPainters();
				}
			}
		}

		/// <inheritdoc/>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public override Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				base.BackColor = value;
				// painter can still be null here; the base value is set regardless.
				if (painter != null)
				{
					painter.BackgroundColor = value;
				}
			}
		}

		[Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public int ActiveRowValue
		{
			get
			{
				return m_ActiveRowValue;
			}
		}

		/// <summary>
		/// Gibt die RowIndexes zurück oder die aktuelle Zeile wenn es keine markierten Zeilen gibt.
		/// Es soll genau das gleiche wie bei einem Doppelklick
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ArrayList SelectedRowsOrActiveRow
		{
			get
			{
				return SelectedRowsOrSelectiveActiveRow(true);
			}
		}

		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ArrayList SelectedRowsOrValidActiveRow
		{
			get
			{
				return SelectedRowsOrSelectiveActiveRow(false);
			}
		}

		/// <summary>
		/// The copy lets callers change the list without touching SelectedRows. With an empty
		/// selection the active row is added, but when activeRowValueMayBeInValid is false a
		/// negative ActiveRowValue yields an empty list.
		/// </summary>
		private ArrayList SelectedRowsOrSelectiveActiveRow(bool activeRowValueMayBeInValid)
		{
			ArrayList selectionList = (ArrayList)SelectedRows.Clone();
			if (selectionList.Count == 0)
			{
				if (activeRowValueMayBeInValid || ActiveRowValue >= 0)
					selectionList.Add(ActiveRowValue);
			}
			return selectionList;
		}

		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IEnumerable<int> GetSelectedRowsOrActiveRow()
		{
			// Unlike SelectedRowsOrValidActiveRow, this returns the active row even when it is
			// negative. The result is lazy over SelectedRows.
			var lijst = ((IEnumerable)SelectedRows).Cast<int>();
			if (!lijst.FSAny())
			{
				return new int[] { ActiveRowValue };
			}
			else
			{
				return lijst;
			}
		}

		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ArrayList SelectedRowsOrAllRows
		{
			get
			{
				ArrayList selectionList = (ArrayList)SelectedRows.Clone();
				if (selectionList.Count == 0)
				{
					// Reading this property with nothing selected selects every row in the grid as
					// a side effect.
					SelectAll();																// Verborgen behaviour (het through-iteraten van De Selected Rows regeld deze wel...)
					selectionList = (ArrayList)SelectedRows.Clone();
				}
				return selectionList;
			}
		}

		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public ArrayList SelectedRowsAndActiveRow
		{
			get
			{
				ArrayList selectionList = (ArrayList)SelectedRows.Clone();
				// The active row is appended last and only when not already selected, so no
				// duplicates occur.
				if (!selectionList.Contains(ActiveRowValue))
				{
					selectionList.Add(ActiveRowValue);
				}
				return selectionList;
			}
		}

		public ArrayList AllRowIndexes()
		{
			ArrayList rowIndexes = new ArrayList();
			// Row 0 is the header; the result lists row values in display order from row 1 to
			// RowCount.
			for (int i = 1; i <= RowCount; i++)
			{
				int rowValue = model.GetRowValue(i);
				rowIndexes.Add(rowValue);
			}

			return rowIndexes;
		}

		private void QuickHideColumns()
		{
			model.ColumnHideMode = !model.ColumnHideMode;
			// The menu item may not exist; the mode is toggled either way.
			if (quickHide != null)
				quickHide.Checked = model.ColumnHideMode;
			RefreshRows();
		}

		[DefaultValue(SeltaTroStyle.Default), Localizable(false)]
		public SeltaTroStyle FSStyle
		{
			get
			{
				if (!ReadOnly)
				{
					return SeltaTroStyle.Default;
				}
				else
				{
					return SeltaTroStyle.ReadOnly;
				}
			}
			set
			{
				ReadOnly = (value == SeltaTroStyle.ReadOnly);
				gridStyle.ReadOnly = ReadOnly;
				if (model != null)
					model.GridStyle.ReadOnly = ReadOnly;
			}
		}

		[Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public ColumnStyleInfoCollection GridColumns
		{
			get { return m_Columns; }
		}

		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public bool DataLock
		{
			get { return lDataLock; }
			set
			{
				if (value && !lDataLock) // locken ingeschakeld?
				{
					// The snapshot covers only the visible rows starting at TopRowIndex. Column 0
					// holds the row value and columns 1..ColCount the cell values; 20 visible rows
					// and 5 columns give a 20 x 6 array. Cells whose read fails stay null. All
					// reads happen before the buffer is handed to the model.
					int rows = GetMaxNrOfVisibleRows();
					aDataLock = new Object[rows, ColCount + 1];  // + 1 voor FirstRowIndex kolom
					int oldTopRowIndex = TopRowIndex;
					for (int row = 0; row < rows; row++)  // 0..rows
					{
						for (int col = 1; col <= ColCount; col++) // +1 omdat GetCellValue altijd 1 minder doet
						{
							try
							{
								aDataLock[row, col] = model.GetCellValue(col - 1, row + oldTopRowIndex);  // +1 voor FirstRowIndex, +1 omdat GetCellValue altijd 1 minder doet
								aDataLock[row, 0] = model.GetRowValue(row + oldTopRowIndex);
							}
							catch { }
						}
					}
					((HybrideGridModel)this.model).LockBuffer = aDataLock;
					// Update selectiedata as well
					model.GetRowValue(SelectedRow);
				}
				lDataLock = value;
				// Unlocking drops the buffer and refreshes so live data shows again; setting false
				// when not locked does nothing.
				if (!lDataLock && aDataLock != null)			// En locken disabled
				{
					aDataLock = null;
					((HybrideGridModel)this.model).LockBuffer = null;
					if (SortedRefreshing)
					{
						SortedRefreshRowsMaintainCurrentRow();
					}
					else
					{
						RefreshRows();
					}
				}
			}
		}

		/// <inheritdoc/>
		[DefaultValue(false)]
		public override bool ShowKeyboard
		{
			get => base.ShowKeyboard;
			set => base.ShowKeyboard = value;
		}

		public void ShowKeyBoard(bool externalActivation)
		{
			if (!IsEditing)
			{
				if (externalActivation || GlobalSettings.MagKeyboardTonen())
				{
					// ColumnStyles is indexed by model column, CurrentCell.ColIndex by grid
					// position, hence the -1.
					ColumnStyleInfo acolstyle = this.model.ColumnStyles[this.CurrentCell.ColIndex - 1];
					if (!acolstyle.ReadOnly)
					{
						Type atype = acolstyle.CellValueType;
						Object waarde = null;
						Object cellWaarde = this.GetCellValue(CurrentCell.ColIndex - 1, CurrentCell.RowIndex);
						Object returnGrid = null;
						Win_NumKeyPad numkeypad = null;
						// int and double columns get the numeric keypad, shown after StartEditCell
						// and starting from the trimmed cell value. Other types get the
						// alphanumeric keyboard before editing starts, and cancelling it writes an
						// empty string. When the keypad is cancelled, the 0 or 0.0 set here is
						// what gets validated and written.
						if (atype == typeof(int))
						{
							numkeypad = new Win_NumKeyPad(cellWaarde != null ? FString.ToInt(cellWaarde.ToString().TrimEnd()) : 0);
							waarde = 0;
							returnGrid = 0;
						}
						else if (atype == typeof(double))
						{
							numkeypad = new Win_NumKeyPad(cellWaarde != null ? FString.ToDouble(cellWaarde.ToString().TrimEnd()) : 0.0);
							waarde = 0.0;
							returnGrid = 0.0;
						}
						else
						{
							AlfaNumKeyBoard abd = new AlfaNumKeyBoard(cellWaarde != null ? cellWaarde.ToString().TrimEnd() : "", 0);
							if (abd.ShowDialog(this.FindForm()) == DialogResult.OK)
							{
								waarde = abd.Value;
							}
							else
							{
								waarde = "";
								returnGrid = "";
							}
						}

						StartEditCell();
						if (numkeypad != null && numkeypad.ShowDialog(this) == DialogResult.OK)
						{
							waarde = numkeypad.UserInput;
						}
						ValidateAndSetNewValue(CurrentCell.ColIndex - 1, CurrentCell.RowIndex, waarde, out returnGrid);
						EndEditCell();
					}
				}
			}
		}

		protected void ShowColumnsContextMenu(Point pos)
		{
			bool doeIt = false;
			// A password that is empty after trimming means no prompt; the UserMagKolomenWijzigen
			// callback can then veto, and without a callback changes are allowed. With a password,
			// only the password dialog decides.
			if (Pelvirel.UILibrary.Global.PasswordKolommenIndelen.Trim() == "")
			{
				doeIt = true;
				if (ContextMenuStrip is ContextMenuStrip css)
					css.Close();

				if (!(Pelvirel.UILibrary.Global.UserMagKolomenWijzigen?.Invoke() ?? true))
				{
					doeIt = false;
				}
			}
			else
			{
				// Password vragen
				Password apass = new Password(Pelvirel.UILibrary.Global.PasswordKolommenIndelen.Trim());
				if (apass.ShowDialog() == DialogResult.OK)
				{
					doeIt = true;
				}
			}
			if (doeIt)
			{
				using (Win_GridColumnSettings asettings = new Win_GridColumnSettings(this, m_Columns, ExtraKolommen, this.usingTemplateColumns))
				{
					// pos arrives in client coordinates and is converted to screen coordinates for
					// placing the dialog.
					pos = PointToScreen(pos);
					asettings.SetLocation(pos);
					asettings.ShowDialog();
				}
			}
		}

		public void UpdateColumns(bool refresh = true)
		{
			// Sorting comes before ResetPositions so positions follow the sorted order; the
			// refresh keeps the current row.
			m_Columns.Sort();
			m_Columns.ResetPositions();
			ResetColVisibilities();
			if (refresh)
			{
				if (SortedRefreshing)
				{
					SortedRefreshDataSource(model.CurrentCell.RowIndex);
				}
				else
				{
					RefreshDataSource(model.CurrentCell.RowIndex);
				}
			}
		}

		public override int GetTotalControlWidth(bool includeVerticalScrollbar)
		{
			int totalkolombreedte = 0;
			foreach (var akol in m_Columns)
				if (akol.Visible)
			{
				// For example, visible columns of 100 and 150, a 17-pixel scrollbar and Fixed3D
				// give 100 + 150 + 17 + 4 = 271.
				totalkolombreedte += akol.GetWidthScaledDPI(this.DPIFactor);
			}
			if (includeVerticalScrollbar || VerticalScrollBar.Visible)
			{
				totalkolombreedte += SystemInformation.VerticalScrollBarWidth;
			}
			//This means the white border around the control; just in case, let's implement
			//	2 different system border styles.. (Good thing this is a property and not a term ;)
			if (this.BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D)
			{
				totalkolombreedte += 4;
			}
			else if (this.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
			{
				totalkolombreedte += 2;
			}
			return totalkolombreedte;
		}

		public void Search(string searchText, bool hoofdletterGevoelig, bool heleWoord, GridSearchDirection direction)
		{
			int startingRow = CurrentCell.RowIndex;
			int startingCol = CurrentCell.ColIndex;
			if (!hoofdletterGevoelig)
			{
				searchText = searchText.ToLower();
			}
			bool found = false;
			// The row advances inside the condition, so the current row itself is never compared.
			// The search stops at row 0 or past RowCount without wrapping. heleWoord means the
			// whole cell must equal the text.
			while (!(found || (startingRow = startingRow + (direction == GridSearchDirection.Down ? 1 : -1)) <= 0 || startingRow > this.RowCount))
			{
				string recStr = model.GetCellValue(startingCol - 1, startingRow)?.ToString() ?? "";
				if (!hoofdletterGevoelig)
				{
					recStr = recStr.ToLower();
				}
				found = heleWoord ? searchText == recStr : recStr.IndexOf(searchText) >= 0;
			}
			if (found)
			{
				MoveCurrentRowTo(startingRow);
			}
		}

		public void SearchLikeWindowsExplorer(string ingetikteLetter, int colindex)
		{
			// Keys within one second extend searchText. Repeating one letter, as in "aaa",
			// searches for that single letter from the next row, cycling through the entries that
			// start with it.
			if (this.searchKeyPressed.AddSeconds(1) > DateTime.Now)
			{
				searchText += ingetikteLetter;

				if (FString.ContainsOnlyChar(searchText, ingetikteLetter[0]))
					SearchBegin(ingetikteLetter, false, GridSearchDirection.Down, colindex, true);
				else
					SearchBegin(searchText, false, GridSearchDirection.Down, colindex);
			}
			else
			{
				searchText = ingetikteLetter;
				SearchBegin(searchText, false, GridSearchDirection.Down, colindex, true);
			}
			this.searchKeyPressed = DateTime.Now;
		}

		public void SearchBegin(string searchText, bool hoofdletterGevoelig, GridSearchDirection direction, int colindex, bool startOnNextRow = false)
		{
			// Start te zoeken op CurrentCell
			int firsttriedrow = (startOnNextRow ? CurrentCell.RowIndex : CurrentCell.RowIndex - 1), startingRow, searchcolindex;
			if (firsttriedrow == 0)
				firsttriedrow = RowCount;
			startingRow = firsttriedrow;
			searchcolindex = colindex;
			// Spaces are removed from both the text and the cell values, and matching is an
			// invariant-culture prefix test.
			searchText = searchText.Replace(" ", "");
			StringComparison sc = hoofdletterGevoelig ? StringComparison.InvariantCulture : StringComparison.InvariantCultureIgnoreCase;
			bool found = false;
			while (!found)
			{
				startingRow = startingRow + (direction == GridSearchDirection.Down ? 1 : -1);
				if (startingRow > RowCount)
					// Volgende regel in top zetten...
					startingRow = 1;
				if (startingRow < 1)
					startingRow = RowCount;
				// The row is advanced before testing, so stopping on firsttriedrow means that row
				// itself is never compared.
				if (firsttriedrow == startingRow)
					break;
				object val = model.GetCellValue(searchcolindex - 1, startingRow);
				found = (val == null ? "" : val.ToString().TrimEnd()).Replace(" ", "").StartsWith(searchText, sc);
			}
			if (found)
			{
				MoveCurrentRowTo(startingRow);
			}
		}

		public bool Search(IList searchParams, bool startOnNextRow)
		{
			return Search(searchParams, startOnNextRow, GridSearchDirection.Down);
		}

		public bool Search(IList searchParams, bool startOnNextRow, GridSearchDirection direction)
		{
			return Search(searchParams, startOnNextRow, direction, true, out _);
		}

		public bool Search(IList searchParams, bool startOnNextRow, GridSearchDirection direction, bool moveToFoundRow, out int foundRowIndex, bool startFromFirstRow = false)
		{
			foundRowIndex = 0;
			int startingRow = CurrentCell.RowIndex + (startOnNextRow ? 1 : 0);
			// Up always starts one row above the current row, whatever startOnNextRow says.
			// startFromFirstRow overrides both, and out-of-range starts wrap.
			if (direction == GridSearchDirection.Up)
			{
				startingRow = CurrentCell.RowIndex - 1;
			}
			// Override behaviour wanneer startFromFirstRow ingeschakeld is
			if (startFromFirstRow)
				startingRow = 1;

			if (startingRow > RowCount)
				startingRow = 1;
			if (startingRow < 1)
				startingRow = RowCount;
			int firsttriedrow = startingRow;
			bool found = false;
			bool moreRowsCheckedThanNeeded = false;
			while (!found)
			{
				var matches = true;
				for (int i = 0; i < searchParams.Count; i++)
				{
					SearchCommand sc = (SearchCommand)searchParams[i];
					var colindex = ColIDToColIndex(sc.ColID);// colid argument that is griddraw unaware
					// Criteria on a hidden column, and all criteria after it, are not checked, so
					// they cannot reject a row.
					if (!IsColumnVisible(colindex + 1) || !matches)								// +1 colid, omdat GridDraw aangeroepen moet de positie hebben i.p.v. de actuele Col-index
						break;
					var val = model.GetCellValueRaw(colindex, startingRow); // RowIndex is GridDraw unaware
					// Both sides are uppercased; Exact trims only the cell value. PartOf splits
					// the compare value on spaces.
					string value = val == null ? "" : val.ToString().ToUpper();
					string compare = sc.Value.ToString().ToUpper();
					switch (sc.MatchType)
					{
						case SearchCommand.MatchTypes.Exact:
							if (value.Trim() != compare)
							{
								matches = false;
							}
							break;
						case SearchCommand.MatchTypes.PartOf:
							if (FString.IndexOfAll(value, compare.Split(' '), StringComparison.CurrentCulture) == -1)
							{
								matches = false;
							}
							break;
						case SearchCommand.MatchTypes.PartOfCompleet:
							if (!(value.IndexOf(compare) >= 0))
							{
								matches = false;
							}
							break;
						case SearchCommand.MatchTypes.StartsWith:
							if (!value.StartsWith(compare))
							{
								matches = false;
							}
							break;
					}
				}
				found = matches;

				// The row advances even after a match; this is undone after the loop.
				startingRow = startingRow + (direction == GridSearchDirection.Down ? 1 : -1);
				if (startingRow > RowCount)
					startingRow = 1;
				if (startingRow < 1)
					startingRow = RowCount;
				if ((direction == GridSearchDirection.Down && startingRow < firsttriedrow) || direction == GridSearchDirection.Up && startingRow > firsttriedrow)
				{
					moreRowsCheckedThanNeeded = true;
				}
				if (firsttriedrow == startingRow || (moreRowsCheckedThanNeeded && ((firsttriedrow < startingRow && direction == GridSearchDirection.Down) || (moreRowsCheckedThanNeeded && firsttriedrow > startingRow && direction == GridSearchDirection.Up))))
					break;
			}
			// De rij is na de match al een stap verder gezet; dit wordt hier gecorrigeerd
			if (found)
			{
				// For example, going Down with a match at RowCount, the row has wrapped to 1; 1 -
				// 1 gives 0, which maps back to RowCount.
				startingRow = direction == GridSearchDirection.Down ? startingRow - 1 : startingRow + 1;
				if (startingRow == 0)
				{
					startingRow = RowCount;
				}
				else if (startingRow > RowCount)
				{
					startingRow = 1;
				}
				foundRowIndex = startingRow;
				if (moveToFoundRow)
				{
					// The current column is kept, and the grid scrolls only when the cell is out
					// of view.
					MoveCurrentCellTo(model.CurrentCell.ColIndex, startingRow);

					if (!IsCellIntoView(model.CurrentCell))
						SetTopRow(startingRow);
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool SearchColumn(string omschrijving, ArrayList columnArray, bool heleWoord, bool caseSensitive, bool startOnNextRow)
		{
			bool found = false;
			// With startOnNextRow, the scan of columnArray starts at CurrentCell.ColIndex; without
			// it, at 0. When no match is found, a second pass from index 0 is made.
			for (int i = (startOnNextRow ? this.CurrentCell.ColIndex : 0); i < columnArray.Count; i++)
			{
				var sfli = (FSListControlItem)columnArray[i];
				var recval = sfli.Text;
				string val = omschrijving;
				var val1 = sfli.Value ?? 0;
				// A null Value counts as column ID 0; the +1 turns the model index into a grid
				// position.
				var zoekKolom = ColIDToColIndex((int)val1) + 1;
				if (!caseSensitive)
				{
					recval = recval.ToUpper();
					val = val.ToUpper();
				}
				if (heleWoord)
				{
					if (recval == val)
					{
						// A match on a hidden column ends the search with found still false.
						if (!IsColumnVisible(zoekKolom))
							break;
						MoveCurrentColTo(zoekKolom);
						found = true;
						break;
					}
				}
				else if (recval.IndexOf(val) > -1)
				{
					if (!IsColumnVisible(zoekKolom))
						break;
					MoveCurrentColTo(zoekKolom);
					found = true;
					break;
				}
			}
			if (!found & startOnNextRow)
			{
				found = SearchColumn(omschrijving, columnArray, heleWoord, caseSensitive, false);
			}
			return found;
		}

		public void GoToLineNr()
		{
			// "Naar regelnummer gaan"
			int row = Win_GoToLine.Start(string.Format("&Line number (1 - {0}):", RowCount), null);
			// Values outside 1..RowCount are ignored.
			if (row > 0 && row <= RowCount)
			{
				MoveCurrentRowTo(row);
			}
		}

		private void SelectRowsFromClipboard()
		{
			if (!SelectRows)
				return;
			string rawInput;
			try
			{
				rawInput = Clipboard.GetText();
			}
			catch (Exception ex)
			{
				// A clipboard read failure shows a warning and selects nothing.
				MessageBox.Show(this, Pelvirel.Resources.Het_klembord_kon_niet_worden_gelezen_ + ex.Message, Pelvirel.Resources.Regels_selecteren, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			SelectRowsByValues(rawInput);
		}

		private void SelectRowsByValuesInput()
		{
			var activeColumn = GetColumnStyle(ColIndexToColID(CurrentCell.ColIndex));
			string input = Pelvirel.Resources.Waarden_voor_kolom__0___komma__puntkomma_of_nieuwe_regel_.F(activeColumn?.HeaderText ?? string.Empty);
			// Aanroepen via laag 2
			string inputNaam = Pelvirel.UILibrary.Global.VraagLangeText?.Invoke(this, input);
			if (inputNaam != null)
				SelectRowsByValues(inputNaam);
		}

		private void SelectRowsByValues(string input)
		{
			// Splits on comma, semicolon, tab, CR and LF, then trims, drops empties and removes
			// exact duplicates, case-sensitive. "A1, a1;;B2" gives A1, a1 and B2.
			List<string> values = (input.Split(new[] { ',', ';', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries) as IEnumerable<string>)
				.Select(NormalizeSelectionValue)
				.Where(value => value.Length > 0)
				.Distinct(StringComparer.Ordinal)
				.ToList();

			if (values.Count == 0)
			{
				MessageBox.Show(this, Pelvirel.Resources.Geen_waarden_gevonden_om_te_selecteren_, Pelvirel.Resources.Regels_selecteren, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// The existing selection is cleared first, and each subscriber may cancel a single
			// deselection. ToList takes a snapshot because deselecting changes the collection.
			foreach (var rowValue in GetSelectedRowValues().ToList())
			{
				int rowIndex = RowValueToRowIndex(rowValue);
				if (rowIndex >= FixedRowCount)
				{
					var c = new GridRowSelectionChangingEventArgs(rowIndex, false);
					OnSelectedRowsChanging(c);
					if (!c.Cancel)
					{
						DeselectRow(rowValue);
						OnSelectedRowsChanged(new RowEventArgs(rowValue, RowEventArgs.Actions.Remove));
					}
				}
			}
			// ClearSelecties runs only when every row was deselected; rows whose deselection was
			// cancelled stay selected alongside the new ones.
			if (!GetSelectedRowValues().Any())
			{
				ClearSelecties();
			}
			SortedRefreshRows();

			int strCol = CurrentCell.ColIndex - 1;
			var targetValues = new HashSet<string>(values, StringComparer.Ordinal);
			var foundValues = new HashSet<string>(StringComparer.Ordinal);
			var rowsToSelect = new List<int>();
			// Only the active column is compared, from FixedRowCount through RowCount, using the
			// same trimming as the input.
			for (int recordrow = FixedRowCount; recordrow <= RowCount; recordrow++)
			{
				string recordValue = NormalizeSelectionValue(GetCellValue(strCol, recordrow));
				if (targetValues.Contains(recordValue))
				{
					rowsToSelect.Add(recordrow);
					foundValues.Add(recordValue);
				}
			}

			foreach (var recordrow in rowsToSelect)
			{
				SelectRow(recordrow);
			}

			// Values not found are reported in the order they were typed.
			var notFoundValues = values.Where(value => !foundValues.Contains(value)).ToList();
			if (notFoundValues.Count > 0)
			{
				MessageBox.Show(
					this,
					Pelvirel.Resources.Niet_gevonden_in_de_actieve_kolom_ + string.Join("\r\n", notFoundValues),
					Pelvirel.Resources.Regels_selecteren,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}
		}

		private static string NormalizeSelectionValue(object value)
		{
			// null becomes an empty string, which the callers treat as no value.
			return (Convert.ToString(value) ?? string.Empty).Trim();
		}

		[Localizable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible), DefaultValue(false)]
		public bool SingleLineSelection { get; set; }
	}
#pragma warning restore IDE0002 // Naamtoegang kan vereenvoudigd worden
}
