/*
 * Wraps a SeltaTroControl grid as an application view and forwards nearly every property and
 * method to it, marking the view changed whenever the grid's active row moves. The view is built
 * from JSON by a read-only converter. The converter fills in a new or existing view. When the view
 * is new, or its data source's ResourceId has changed, it backs a VirtualDataSourceView with a
 * PagedVirtualDataSourceRemote and then hands that source to the grid. It then replays any Actions
 * that came with the JSON. VirtualDataSourceView forwards every IVirtualDataSource call to an
 * inner source that can be swapped with SetSource.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Application.Json;
using Pelvirel.Application.Views;
using Pelvirel.Application.Resources;

namespace Pelvirel.Windows.Forms.Views
{
	/// <summary>
	/// View op FSGridcontrol 
	/// </summary>
	[JsonConverter(typeof(Views.GridControlViewJsonConverter))]
	public class GridControlView : Pelvirel.Application.Views.View, IGridControl
	{
		/// <summary>
		/// The wrapped control, set once in the constructor; every forwarding member reads or calls
		/// through it.
		/// </summary>
		private Pelvirel.Windows.Forms.Grid.SeltaTroControl _grid;
		/// <summary>
		/// Only set when the assigned data source is a VirtualDataSourceView; it is not given to
		/// the grid until PropagateVirtualDataSource or the first RefreshRows.
		/// </summary>
		private VirtualDataSourceView _dataSource;

		public string ResourceId { get; set; }
		public List<GridViewAction> Actions { get; set; }

		public GridControlView(SeltaTroControl grid)
		{
			_grid = grid;

			// The handler is attached inside the suppressor's using scope, which is disposed
			// straight after the subscription.
			using (EventSuppressor.PrefixEvents(grid))
			{
				grid.ActiveRowChanged += Grid_ActiveRowChanged;
			}
		}

		private void Grid_ActiveRowChanged(object sender, GridRowChangedEventArgs e)
		{
			// Any active row change, whether from the user or from code, flags the view as
			// changed.
			MarkHasChanged();
		}

		public bool FlexibeleKolommen
		{
			get { return _grid.FlexibeleKolommen; }
			set { _grid.FlexibeleKolommen = value; }
		}

		public bool Issortable
		{
			get { return _grid.Issortable; }
			set { _grid.Issortable = value; }
		}

		public bool LastRowDoesNotSort
		{
			get { return _grid.LastRowDoesNotSort; }
			set { _grid.LastRowDoesNotSort = value; }
		}

		[JsonConverter(typeof(ConcreteTypeJsonConverter<VirtualDataSourceView>))]
		public IVirtualDataSource VirtualDataSource
		{
			get { return _dataSource; }
			// A VirtualDataSourceView is only stored here, so remote wiring can happen before the
			// grid sees it. Any other implementation goes straight to the grid and leaves
			// _dataSource null, so the getter then returns null.
			set
			{
				_dataSource = value as VirtualDataSourceView;
				if (_dataSource == null)
				{
					// Assume some other physical implementation of the virtual data source interface
					_grid.VirtualDataSource = value;
				}
			}
		}

		internal void PropagateVirtualDataSource()
		{
			// Called by the converter after the wrapper has been given its remote source.
			_grid.VirtualDataSource = _dataSource;
		}

		[JsonIgnore]
		public ColumnStyleInfoCollection GridColumns
		{
			get { return _grid.GridColumns; }
		}

		public System.Drawing.Point Location
		{
			get { return _grid.Location; }
			set { _grid.Location = value; }
		}

		/// <summary>
		/// Json.NET honours ShouldSerialize methods, so returning false keeps Location out of
		/// written JSON while still allowing it to be read.
		/// </summary>
		public bool ShouldSerializeLocation()
		{
			return false;
		}

		public System.Drawing.Size Size
		{
			get { return _grid.Size; }
			set { _grid.Size = value; }
		}

		public bool ShouldSerializeSize()
		{
			return false;
		}

		public int ActiveRowValue
		{
			get { return _grid.ActiveRowValue; }
		}

		public string ColumnSettingsID
		{
			get { return _grid.ColumnSettingsID; }
			set { _grid.ColumnSettingsID = value; }
		}

		public bool columnSettingAreSetAndRead
		{
			get { return _grid.columnSettingAreSetAndRead; }
			set { _grid.columnSettingAreSetAndRead = value; }
		}

		public ArrayList SelectedRows
		{
			get { return _grid.SelectedRows; }
		}

		public GridCell CurrentCell
		{
			get { return _grid.CurrentCell; }
		}

		public void ClearSelecties()
		{
			_grid.ClearSelecties();
		}

		public int ColIDToColIndex(int id)
		{
			return _grid.ColIDToColIndex(id);
		}

		/// <summary>
		/// Hides the inherited Focus so that callers focus the grid itself.
		/// </summary>
		public new void Focus()
		{
			_grid.Focus();
		}

		public string GetColumnSettingsXML()
		{
			return _grid.GetColumnSettingsXML();
		}

		public ColumnStyleInfo GetColumnStyle(int colIndex)
		{
			return _grid.GetColumnStyle(colIndex);
		}

		public void GoBottom()
		{
			_grid.GoBottom();
		}

		public void GoLeft()
		{
			_grid.GoLeft();
		}

		public void MoveCurrentCellTo(int v1, int v2, bool v3)
		{
			// The grid's fourth argument is always passed as false from this view.
			_grid.MoveCurrentCellTo(v1, v2, v3, false);
		}

		public void MoveCurrentRowTo(int v)
		{
			_grid.MoveCurrentRowTo(v);
		}

		public bool MoveCurrentRowToRowValue(int rowValue)
		{
			return _grid.MoveCurrentRowToRowValue(rowValue);
		}

		/// <summary>
		/// Update the grid control gui after having changed the source(s) that feed its data.
		/// </summary>
		public void RefreshRows()
		{
			// With some limitations, we can call RefreshRows when the user hasn't been suspended. It may
			// be that the presenter requires RefreshRows to be called as soon as VirtualDataSource has been set to some view-
			// supplied data source while the view is being constructed.
			if (_grid.VirtualDataSource == null)
			{
				// On the first call, the stored wrapper is handed to the grid instead of
				// refreshing. Later calls, once the grid has a source, refresh the rows.
				_grid.VirtualDataSource = _dataSource;
			}
			else _grid.RefreshRows();
		}

		public void RefreshDataSource()
		{
			// The grid's refresh is always requested with true.
			_grid.RefreshDataSource(true);
		}

		public void SelectRowsByRowValues(IntCollection records)
		{
			_grid.SelectRowsByRowValues(records);
		}

		public void SetCellValue(int rowIndex, int colIndex, int value)
		{
			_grid.SetCellValue(rowIndex, colIndex, value);
		}

		public void SetColumnSettingsXML(List<Pelvirel.Grid.Controls.ColumnsUserXml> lists, bool gridSorteringMitsMogelijk)
		{
			_grid.SetColumnSettingsXML(lists, gridSorteringMitsMogelijk);
		}

		public void SetFocus()
		{
			_grid.SetFocus();
		}

		public void Sort(string[] defaultSortHeaders, ArrayList defaultSortDirection)
		{
			_grid.Sort(defaultSortHeaders, defaultSortDirection);
		}

		public void SortedRefreshRows(int v)
		{
			_grid.SortedRefreshRows(v);
		}

		public void SortedRefreshRows()
		{
			_grid.SortedRefreshRows();
		}

		public new bool Visible
		{
			// The getter asks whether the grid would be visible rather than reading Visible back,
			// so it can differ from the value last set.
			get { return _grid.WouldBeVisible(); }
			set { _grid.Visible = value; }
		}

		public bool ShouldSerializeVisible()
		{
			return false;
		}
	}

	public class GridControlViewJsonConverter : Newtonsoft.Json.JsonConverter<GridControlView>
	{
		public GridControlViewJsonConverter() : base()
		{

		}

		public override GridControlView ReadJson(JsonReader reader, Type objectType, GridControlView existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			GridControlView result;

			var usesRemoteVirtualDataSource = false;

			if (hasExistingValue)
			{
				result = existingValue;

				// The old ResourceId is captured before Populate so a change can be detected
				// afterwards.
				var oldResourceId = (existingValue.VirtualDataSource as VirtualDataSourceView)?.ResourceId;
				serializer.Populate(reader, existingValue);

				// For example, an id that goes from "a" to "b" gives true, while null before and
				// after gives false and keeps the current source.
				usesRemoteVirtualDataSource = oldResourceId != (existingValue.VirtualDataSource as VirtualDataSourceView)?.ResourceId;
			}
			else
			{
				result = new GridControlView(new SeltaTroControl());
				serializer.Populate(reader, result);
				// A freshly built view always needs remote wiring if its source turns out to be a
				// VirtualDataSourceView.
				usesRemoteVirtualDataSource = true;
			}

			if (usesRemoteVirtualDataSource && result.VirtualDataSource is VirtualDataSourceView)
			{
				// Only a VirtualDataSourceView is wired to a remote source; any other source or
				// none is left as the setter placed it.
				var virtualDataSource = result.VirtualDataSource as VirtualDataSourceView;
				var grid = new Pelvirel.Application.Views.GridControl.PagedVirtualDataSourceRemote(virtualDataSource);
				grid.Initialize();
				virtualDataSource.SetSource(grid);
				result.PropagateVirtualDataSource();
			}

			// Actions is cleared on the view so the list is only replayed here and not kept on the
			// result.
			var actions = result.Actions;
			result.Actions = null;

			// Handle 'actions'
			if (actions != null)
			{
				foreach (var action in actions)
				{
					switch (action)
					{
						case SortedRefreshRowsGridViewAction sortedRefreshRowsAction:
							// When a row index is given, the grid re-sorts around that row.
							// Otherwise a fresh remote source is created and installed on the
							// wrapper before the plain sorted refresh.
							if (sortedRefreshRowsAction.RowIndex.HasValue)
							{
								result.SortedRefreshRows(sortedRefreshRowsAction.RowIndex.Value);
							}
							else
							{
								var virtualDataSource = result.VirtualDataSource as VirtualDataSourceView;
								var grid = new Pelvirel.Application.Views.GridControl.PagedVirtualDataSourceRemote(virtualDataSource);
								grid.Initialize();
								virtualDataSource.SetSource(grid);
								result.SortedRefreshRows();
							}
							break;
						// Move actions are matched but do nothing, and action types matching no
						// case are skipped.
						case MoveCurrentRowToGridViewAction moveCurrentRowToGridViewAction:

							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// With CanWrite false, Json.NET does not call WriteJson and writes the view with its
		/// default serialization.
		/// </summary>
		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, GridControlView value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}

	/// <summary>
	/// A Json wrapper for an IVirtualDataSource, communicating with it via its resource id. 
	/// </summary>
	public class VirtualDataSourceView : IVirtualDataSource, IRemoteResource
	{
		private string _resourceId;
		private IVirtualDataSource _source;

		public string ResourceId
		{
			get { return _resourceId; }
			set
			{
				// The field is only assigned when the value differs.
				if (_resourceId != value)
				{
					_resourceId = value;
				}
			}
		}

		/// <summary>
		/// Empty constructor needed by JsonSerializer
		/// </summary>
		public VirtualDataSourceView()
		{
			// Starts with an empty source so that forwarding calls work before SetSource supplies
			// a real one.
			_source = new EmptyVirtualDataSource();
		}

		public void SetSource(IVirtualDataSource source)
		{
			// A null source is ignored, and the previous source stays in place.
			if (source == null) return;
			_source = source;
		}

		public VirtualDataSourceView(IVirtualDataSource source)
		{
			// The given source is stored as is.
			_source = source;
		}

		public void DefineColumns(ColumnStyleInfoCollection columns)
		{
			_source.DefineColumns(columns);
		}

		public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
		{
			return _source.GetCellValue(rowIndex, colIndex, style);
		}

		public int GetRowCount()
		{
			return _source.GetRowCount();
		}

		public int GetRowValue(int rowIndex)
		{
			return _source.GetRowValue(rowIndex);
		}

		/// <summary>
		/// activeCellPos is passed by reference so the inner source can move the active cell.
		/// </summary>
		public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
		{
			_source.OnCellValueChanged(rowIndex, colIndex, newValue, ref activeCellPos);
		}

		/// <summary>
		/// cellValue and valid are passed by reference; the inner source decides both results.
		/// </summary>
		public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
		{
			_source.OnValidateCellValue(rowIndex, colIndex, validatingValue, ref cellValue, ref valid);
		}
	}
}
