using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Windows.Forms.Grid
{
	public class ColumnFilter
	{
		public int ColIDFiltered { get; set; } = -1;
		public bool InLineMultiFilter { get; set; }
		public List<string> FilteredTextPieces { get; set; } = [];
		public ColumnFilters.GridFilterFuncs GridFilterFuncs { get; private set; }

		public ColumnFilter(ColumnFilters.GridFilterFuncs gridFilterFuncs)
		{
			GridFilterFuncs = gridFilterFuncs;
		}


		public string FilterText { 
			get
			{
				return FString.ConcatSeperated((FilteredTextPieces?.ToArray() ?? []), " ");
			}	
		}
		public List<HybrideGridModel.SortOnAndRecord> FilteredRecords { get; set; } = null;

		public void ResetCachedSortInfos()
		{
			FilteredRecords = null;
		}

		public bool IsEmpty()
		{
			// A filter counts as empty when no column is set or every piece is blank.
			return ColIDFiltered == -1 || this.FilteredTextPieces.Count == 0 ||
				this.FilteredTextPieces.FindAll(s => FString.TrimIsSet(s)).Count == 0;
		}

		public bool CanContinueCurrentFilter(int colID, string filterText, bool inLineMultiFilter = false)
		{

			List<string> filterPieces = GetFilterPieces(filterText, inLineMultiFilter);

			// Continuing is allowed only for the same column with the same non-zero number of
			// pieces, since the cached records can then only shrink.
			if(this.ColIDFiltered != -1 && filterText.TrimIsSet() && filterPieces.Count > 0 && this.ColIDFiltered == colID
					&& this.FilteredTextPieces.Count == filterPieces.Count)
			{
				// zelfde kolom, zelfde aantal filters, voor elke filterPiece moet ook gelden dat de huidige filterText ervan begint ((case insensitive)
				return filterPieces.All(ge);
			}
			return false;
		}


		public static List<string> GetFilterPieces(string filterText, bool inLineMultiFilter)
		{
			// Null text is treated as empty, which yields no pieces at all.
			filterText ??= "";
			filterText = filterText.Trim().ToUpper();
			var filterPieces = new List<string>();

			if(!inLineMultiFilter)
			{
				filterPieces.Add(filterText);
			} else
			{
				// In multi-filter mode each space-separated word becomes its own piece; repeated
				// spaces give empty pieces that are removed below.
				filterPieces = new List<string>(filterText.Split(' '));
			}

			filterPieces.RemoveAll(s => s.IsNullOrWhiteSpace());
			return filterPieces;
		}

		public void CreateFilterInfo(string filterText, int colID, bool inLineMultiFilter, GridModel model, List<HybrideGridModel.SortOnAndRecord> preFilteredRecords)
		{
			List<string> filterPieces = GetFilterPieces(filterText, inLineMultiFilter);
			var newFiltersRecords = new List<HybrideGridModel.SortOnAndRecord>();

			var cachedFilterRec = FilteredRecords;
			int rowCount = model.GetVirtualDataSource().GetRowCount();
			int colIndex = this.GridFilterFuncs.GetColIndexByColID(colID);

			// The loop bound prefers this column's cached records, then the records left by the
			// previous filter in the chain, and only falls back to every row of the data source
			// when neither is set, so each filter narrows the result of the one before it.
			for(int orderedRowIndex = 0; orderedRowIndex < (cachedFilterRec?.Count ?? preFilteredRecords?.Count ?? rowCount); orderedRowIndex++)
			{
				// Grid rows are 1-based here, so ordered position 0 maps to row 1.
				int rowIndex = orderedRowIndex + 1;
				// find value of sorton of the row to be filtered
				// possible we do this using framework sorted records or our own cached records
				// if raw data restricting filtering needs to be used
				object value = null;
				bool inCachedRecords = cachedFilterRec != null && cachedFilterRec.Count > orderedRowIndex;
				bool inPreFilteredRecords = !inCachedRecords && preFilteredRecords != null && preFilteredRecords.Count > orderedRowIndex;
				int recordNumInCachedFilter = 0;
				if (inCachedRecords)
				{
					value = cachedFilterRec[orderedRowIndex].ToSortOn;
					recordNumInCachedFilter = cachedFilterRec[orderedRowIndex].Record;
				} else if(inPreFilteredRecords)
				{
					int rowIdx = this.GridFilterFuncs.GetRowIndexByRowValue(preFilteredRecords[orderedRowIndex].Record);
					// A non-positive row index means the record is no longer found in the model;
					// its value stays null so the row cannot match.
					if (rowIdx > 0)
					{
						value = model.GetCellValueRaw(colIndex, rowIdx);
					}else
					{
						value = null;
					}
					recordNumInCachedFilter = preFilteredRecords[orderedRowIndex].Record;
				} else 
				{
					value = model.GetCellValueRaw(colIndex, rowIndex);
					recordNumInCachedFilter = model.GetRowValue(rowIndex);
				}

				foreach(string filterPiece in filterPieces)
				{
					// Matching is a case-insensitive substring test, and a row matches when any
					// single piece is contained in its value.
					if(value != null && value.ToString().ToUpper().IndexOf(filterPiece.ToUpper()) > -1)
					{
						// A sortable data source identifies rows by record number, so that is
						// stored; otherwise the plain row index is stored, except for a row taken
						// from earlier filtered records, whose record already is that row.
						int rowIdentifier = model.GetVirtualDataSource() is ISortableDataSource2 || inCachedRecords || inPreFilteredRecords ? recordNumInCachedFilter : rowIndex;
						// A record matching more than one piece is added only once; the first
						// matching piece wins.
						if(newFiltersRecords.Any(s => s.Record == rowIdentifier))
						{
							break;
						}
						newFiltersRecords.Add(new HybrideGridModel.SortOnAndRecord(value, rowIdentifier));
						break;
					}
				}
			}
			this.ColIDFiltered = colID;

			this.FilteredTextPieces = filterPieces;
			this.InLineMultiFilter = inLineMultiFilter;
			this.FilteredRecords = newFiltersRecords;
		}

		/// <summary>
		/// True when the new piece extends any of the current pieces, e.g. current "AB" and new
		/// "abc" gives true after upper-casing.
		/// </summary>
		private bool ge(string s)
		{
			return this.FilteredTextPieces.Any(a => s.Trim().ToUpper().StartsWith(a));
		}
	}
}

namespace Pelvirel.Windows.Forms.Grid
{
	public class ColumnFilters
	{
		public class GridFilterFuncs
		{
			/// <summary>
			/// invokes function that returns, given colID, the corresponding column identifiers.
			/// GridModel columns is that representation that is showed, with other widths, than when loaded settings, since these are persisted
			/// also the styleinfo objects of a loaded grid are persisted, so gridCol identifiers, allow to know what the columnrepresentation of the datasource is
			/// </summary>
			public Func<int, int> GetColIndexByColID { get; set; }
			public Func<int, int> GetRowIndexByRowValue { get; set; }
		}

		GridFilterFuncs gridFilterFuncs;
		public List<HybrideGridModel.SortOnAndRecord> OrigSortInfo = null;
		List<ColumnFilter> old = null;

		private List<ColumnFilter> columnsFilteredInOrder { get; set; } = [];

		public ColumnFilters(GridFilterFuncs gridFilterFuncs)
		{
			this.gridFilterFuncs = gridFilterFuncs;
		}
		public List<HybrideGridModel.SortOnAndRecord> FilteredRecords
		{
			get
			{
				if (columnsFilteredInOrder.Count <= 0)
				{
					return null;
				}
				// The last filter in the chain holds the result of all filters applied in order.
				return columnsFilteredInOrder.Last().FilteredRecords;
			}
		}

		public void ResetCachedSortInfos()
		{
			columnsFilteredInOrder.ForEach(s => s.ResetCachedSortInfos());
			OrigSortInfo = null;
		}
		/// <summary>
		/// first clear the columns, and then
		/// this must make this functionally the same as the grid is initialized with a new rawSource
		/// </summary>
		public void FullReset()
		{
			columnsFilteredInOrder.Clear();
		}

		// in which case base grid may create new unsortedRecord set
		// and in which case existing filterings must be fully resetted
		// resulting in a full reloading identical to datasource setting

		public bool CanContinueCurrentFilter(int colID, string filterText, bool inLineMultiFilter = false, bool addToExistingFilter = true)
		{
			
			ColumnFilter columnFound = columnsFilteredInOrder.Find(s => s.ColIDFiltered == colID);
			// Continuing is refused when addToExistingFilter is false; otherwise it is allowed for
			// a new column, when other columns are filtered, or when this column's own text only
			// narrows.
			return addToExistingFilter && (columnFound == null || columnsFilteredInOrder.Any(s => s != columnFound) 
				|| columnFound.CanContinueCurrentFilter(colID, filterText, inLineMultiFilter)); 

		}

		public void ResetBasedOnUnContinuableFilter(int colID, string filterText, GridModel model, bool inLineMultiFilter = false)
		{
			FullReset();
			ResetModelToUnfilteredSortInfo(model);
		}

		public bool IsEmpty()
		{
			return columnsFilteredInOrder.Count == 0 || !columnsFilteredInOrder.Any(s => !s.IsEmpty());
		}

		public void UpdateFilterInfo(string filterText, int colID, bool inLineMultiFilter, GridModel model, bool addToExistingFilter = true)
		{
			// Captured only once, before the first filter, so later filtered sort states never
			// overwrite the unfiltered order.
			if (OrigSortInfo == null)
			{
				// because clearing filter will re-initialize this model's sortinfo, and OrigSortInfo is used to restore orignial model sort state before filtering
				OrigSortInfo = new List<HybrideGridModel.SortOnAndRecord>(model.SortInfo);
			}
			ColumnFilter hasColFiltered = columnsFilteredInOrder.Find(s => s.ColIDFiltered == colID);
			if(hasColFiltered != null)
			{
				if(!hasColFiltered.CanContinueCurrentFilter(colID, filterText, inLineMultiFilter))
				{
					// remove the cached filter infos of this column
					hasColFiltered.ResetCachedSortInfos();
					// since this filter column is fully resetted, and the cache for this column is resetted
					// as well as the cache for the columns that follow it
					// we must reset the GridModel (datasource will provide the recordSource for full reinit)
					// if this filterText is "null" or whitespace, we won't have a resetted model value, 
					// and GridModel until now will have a sort of these processed rows which were filtered on this one
					// we have to correct this by setting back the unfiltered sortinfo to GridModel
					ResetModelToUnfilteredSortInfo(model);
				}
				int columnIndex = columnsFilteredInOrder.IndexOf(hasColFiltered);
				var prevFilterColumn = columnIndex > 0 ? columnsFilteredInOrder[columnIndex - 1] : null;
				// Clearing a column's text removes it from the chain and re-runs every filter that
				// followed it from the previous filter's result.
				if (filterText.IsNullOrWhiteSpace())
				{
					// remove the current column from filterchain
					columnsFilteredInOrder.Remove(hasColFiltered);

					CreateSortInfo(model, prevFilterColumn, columnIndex, true);
				} else
				{
					FillColumnFilter(filterText, colID, inLineMultiFilter, hasColFiltered);
					CreateSortInfo(model, prevFilterColumn, columnIndex);
				}
			} else
			{

				// we now have a filtered column that must reset the current filters
				// before we add the new one, but it is not partof the sorting chain
				// this occurs when in the GridControl we set a confirmed preset filter
				// which must not ensure the correct filter chain anymore, which means
				// we remove all filter cols, and start a new at current position
				if (!addToExistingFilter)
				{
					FullReset();
				}
				AddNewFilterColumn(filterText, colID, inLineMultiFilter, model);
			}
			// Clearing the only filter leaves FilteredRecords null; the unfiltered order is
			// restored in that case.
			if (this.FilteredRecords == null)
			{
				ResetModelToUnfilteredSortInfo(model);
				return;
			}
			model.RowCount = this.FilteredRecords.Count;
			model.SortInfo = new List<HybrideGridModel.SortOnAndRecord>(this.FilteredRecords);

		}

		private void ResetModelToUnfilteredSortInfo(GridModel model)
		{
			model.SortInfo = OrigSortInfo != null ? new List<HybrideGridModel.SortOnAndRecord>(OrigSortInfo): [];
			// With no saved order the row count comes straight from the data source.
			model.RowCount = model.SortInfo.Count > 0 ? model.SortInfo.Count : model.GetVirtualDataSource().GetRowCount();
		}

		private void AddNewFilterColumn(string filterText, int colID, bool inLineMultiFilter, GridModel model)
		{
			var prevFilterColumn = columnsFilteredInOrder.Count > 0 ? columnsFilteredInOrder.Last() : null;
			var newCol = new ColumnFilter(gridFilterFuncs);
			FillColumnFilter(filterText, colID, inLineMultiFilter, newCol);
			columnsFilteredInOrder.Add(newCol);
			// Only the newly added column is evaluated, starting from the result of the previous
			// last column.
			CreateSortInfo(model, prevFilterColumn, prevFilterColumn != null ? columnsFilteredInOrder.IndexOf(prevFilterColumn) + 1 : 0);
		}

		private void FillColumnFilter(string filterText, int colID, bool inLineMultiFilter, ColumnFilter newCol)
		{
			newCol.ColIDFiltered = colID;
			newCol.FilteredTextPieces = ColumnFilter.GetFilterPieces(filterText, inLineMultiFilter);
			newCol.InLineMultiFilter = inLineMultiFilter;
		}



		/// <summary>
		/// Rebuilds the filters from startIndex onward, each one feeding its records into the next;
		/// by default each cache is cleared first so it is refilled from the previous result.
		/// </summary>
		private void CreateSortInfo(GridModel model, ColumnFilter startColumn, int startIndex, bool resetFilteredInfos = true)
		{
			ColumnFilter previous = startColumn;

			for (int colIndex = startIndex; colIndex < columnsFilteredInOrder.Count; colIndex++)
			{
				var filterCol = columnsFilteredInOrder[colIndex];
				if(resetFilteredInfos)
				{
					filterCol.ResetCachedSortInfos();
				}
				filterCol.CreateFilterInfo(filterCol.FilterText, filterCol.ColIDFiltered, filterCol.InLineMultiFilter,
					model, previous?.FilteredRecords);
				previous = filterCol;
			}
		}

		public void RefreshFilter(GridModel model)
		{
			CreateSortInfo(model, null, 0);
			model.RowCount = this.FilteredRecords.Count;
			model.SortInfo = new List<HybrideGridModel.SortOnAndRecord>(this.FilteredRecords);
		}

		public void SetToOldFilters()
		{
			// Stores the current chain and empties it; RememberOldFilters puts it back and
			// discards the stored copy.
			old = new List<ColumnFilter>(columnsFilteredInOrder);
			columnsFilteredInOrder.Clear();
		}

		public void RememberOldFilters()
		{
			if (old != null)
			{
				columnsFilteredInOrder.AddRange(old);
			}
			old = null;
		}
	}
}
