/*
 * Shows the main grid transposed inside a detail grid: each main-grid column becomes a detail row,
 * and the main grid's active row plus any rows selected after it become value columns. The
 * constructor copies each main-grid column's header id, visibility and position into a Regel.
 * Every Regel goes into AlleRegels, and the visible ones also go into ZichtbaarAanRegels. Cell
 * reads, edits and validation turn a detail (row, column) pair into a main-grid (row, column id)
 * pair and forward it to the main grid's data source. Main-grid events keep RowIndexen current,
 * and GetColumnSettings and SetColumnSettings round-trip the Regel state as XML. DefineColumns
 * must run before anything reads Regels, because colAan is only assigned there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Pelvirel.Windows.Forms.Grid;
using System.Xml.Serialization;
using System.IO;

namespace Pelvirel.Grid.DataSources
{
	public class RowAsColSource : IVirtualRowAsColSource, IVirtualDataSource
	{
		/// <summary>
		/// Per-main-grid-column state: which main column the detail row stands for, whether it is
		/// shown, and its stored position.
		/// </summary>
		public class Regel
		{
			public string HeaderId;
			public bool visible;
			public int position;
		}

		/// <summary>
		/// XML-serializable copy of a Regel; HeaderText receives the header id, not the visible
		/// header text.
		/// </summary>
		public class XmlRegel
		{
			public string HeaderText;
			public bool Visible;
			public int Position;
		}


		IVirtualDataSource iVirtualDatasource;
		SeltaTroControl maingrid;
		ArrayList AlleRegels = new ArrayList();
		ArrayList ZichtbaarAanRegels = new ArrayList();
		SeltaTroControl detailgrid;
		/// <summary>
		/// Entry 0 is the main grid's active row and later entries are appended selections; the
		/// value column at detail colIndex k reads RowIndexen[k - 3], so "Waarde 2" (colIndex 4)
		/// reads entry 1.
		/// </summary>
		ArrayList RowIndexen;
		ColumnStyleInfo colAan;

        /// <summary>
        /// With the Aan column hidden, only visible Regels are listed; for example, 8 main columns
        /// with 5 visible give 5 detail rows, or 8 once Aan is shown.
        /// </summary>
        private ArrayList Regels
        {
            get
            {
                if (!colAan.Visible)
                    return ZichtbaarAanRegels;
                return AlleRegels;
            }
        }


		public RowAsColSource(SeltaTroControl detailgrid, SeltaTroControl grid)
		{
			// Seeded with one entry so that grid_ActiveRowChanged always has index 0 to overwrite.
			RowIndexen = new ArrayList();
			RowIndexen.Add(0);

			iVirtualDatasource = grid.VirtualDataSource;
			maingrid = grid;
			this.detailgrid = detailgrid;
			this.detailgrid.ColumnPainting = true;

			foreach (ColumnStyleInfo col in grid.GridColumns)
			{
				Regel Regel = new Regel();
				Regel.HeaderId = col.HeaderId;
				Regel.visible = col.Visible;
				Regel.position = col.Position;
				AlleRegels.Add(Regel);
				
				if (Regel.visible)
					ZichtbaarAanRegels.Add(Regel);
			}


			maingrid.ActiveRowChanged += new GridRowChangedEventHandler(grid_ActiveRowChanged);
			maingrid.SelectedRowsChanging += new GridRowSelectionChangingHandler(maingrid_SelectedRowsChanging);

		}

        /// <summary>
        /// Detail columns are 1-based: Aan is 1, Detail is 2 and the value columns start at 3,
        /// which is the layout GetCellValue and OnCellValueChanged depend on.
        /// </summary>
        public void DefineColumns(ColumnStyleInfoCollection columns)
		{
			
			colAan = new ColumnStyleInfo("Aan", typeof(bool), 24, false, true);
			colAan.BackColor = Color.LightYellow;
			colAan.Visible = false;
			columns.Add(colAan);

			ColumnStyleInfo colHeader = new ColumnStyleInfo("Detail", typeof(string), 112, false, true);
			colHeader.BackColor = Color.WhiteSmoke;
            colHeader.Skip = true;
			colHeader.ReadOnly = true;
			colHeader.Borders.Right = new LineStyle(1, Color.Black);
			columns.Add(colHeader);
			// Creates one value column per RowIndexen entry, capped at five; right after
			// construction there is one entry, so one value column.
			for (int i = 0; i < Math.Min(RowIndexen.Count, 5); i++)
				columns.Add(new ColumnStyleInfo("Waarde " + (i + 1).ToString(), typeof(string), 160, false, true));
		}


		/// <summary>
		/// rowIndex is 1-based into Regels; for example, rowIndex 3 and colIndex 4 read Regel
		/// Regels[2] for main row RowIndexen[1].
		/// </summary>
		public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
		{
			if (rowIndex > Regels.Count) return null;

			if (colIndex == 1)
				return ((Regel)Regels[rowIndex - 1]).visible;
			else if (colIndex == 2)
			{
				ColumnStyleInfo col = maingrid.GridColumns.GetColumnByHeaderID(((Regel)Regels[rowIndex - 1]).HeaderId);
				if (col != null)
					return col.HeaderText;
				else
					return "";
			}
			else
			{
				if (RowIndexen.Count > 0)
				{
					ColumnStyleInfo col = maingrid.GridColumns.GetColumnByHeaderID(((Regel)Regels[rowIndex - 1]).HeaderId);
					if (col != null)
					{
						// Copies the main column's cell type, data type, read-only flag and
						// format, so the transposed cell edits and displays like the original.
						style.CellType = col.CellType;
						style.CellTypeInfo = col.CellTypeInfo;
						style.DataType = col.DataType;
						style.ReadOnly = col.ReadOnly;
						style.Format = col.Format;
						// Multi-user sources also get MainGridSorted, matching how
						// RowIndexOrRowValue recorded the entry: a row id when sorted, a row index
						// otherwise.
						if (iVirtualDatasource is IVirtualMultiUserDataSource)
							return ((ISortableDataSource2)(IVirtualMultiUserDataSource)iVirtualDatasource).GetCellValue((int)RowIndexen[colIndex - 3], col.ID, style, MainGridSorted);

						else
							return iVirtualDatasource.GetCellValue((int)RowIndexen[colIndex - 3], col.ID, style);
					}
					else
						return null;
				}
				else
					return null;
			}

		}

		public int GetRowCount()
		{
			return Regels.Count;
		}

		/// <summary>
		/// A change in column 1 toggles visibility; re-shown Regels are appended to the end of
		/// ZichtbaarAanRegels, so its order can differ from AlleRegels.
		/// </summary>
		public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
		{
			if (colIndex == 1)
			{
				Regel Regel = (Regel)Regels[rowIndex - 1];
				Regel.visible = (bool)newValue;
				if (Regel.visible)
					ZichtbaarAanRegels.Add(Regel);
				else
					ZichtbaarAanRegels.Remove(Regel);
			}
			else if (colIndex > 2)
			{
				// The detail row's main-grid column id is passed as the column and the selected
				// row as the row, since the grid is transposed.
				var kolomIndex = (int)RowIndexen[colIndex - 3];
				ColumnStyleInfo col = maingrid.GridColumns.GetColumnByHeaderID(((Regel)Regels[rowIndex - 1]).HeaderId);
				if (col == null) return;

				if (iVirtualDatasource is IVirtualMultiUserDataSource)
					((ISortableDataSource2)(IVirtualMultiUserDataSource)iVirtualDatasource).OnCellValueChanged(kolomIndex, col.ID, newValue, ref activeCellPos, MainGridSorted);
				else
					iVirtualDatasource.OnCellValueChanged(kolomIndex, col.ID, newValue, ref activeCellPos);
			}
		}

		public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
		{
			// Only the value columns are validated against the main grid.
			if (colIndex > 2)
			{
				var kolomIndex = (int)RowIndexen[colIndex - 3];
				ColumnStyleInfo col = maingrid.GridColumns.GetColumnByHeaderID(((Regel)Regels[rowIndex - 1]).HeaderId);
				if (col == null) return;
				if (iVirtualDatasource is IVirtualMultiUserDataSource)
					((ISortableDataSource2)(IVirtualMultiUserDataSource)iVirtualDatasource).OnValidateCellValue(kolomIndex, col.ID, validatingValue, ref cellValue, ref valid, MainGridSorted);
				else
					iVirtualDatasource.OnValidateCellValue(kolomIndex, col.ID, validatingValue, ref cellValue, ref valid);
			}
		}


		/// <summary>
		/// True when the main grid has at least one sort column.
		/// </summary>
		private bool MainGridSorted
		{
			get
			{
				return maingrid.SortedColumnsIndices != null && maingrid.SortedColumnsIndices.Count > 0;
			}
		}

		/// <summary>
		/// Unsorted, the displayed row index is used as it is; sorted, it is translated with
		/// RowIndexToRowId so the stored value still identifies the same row after re-sorting.
		/// </summary>
		private int RowIndexOrRowValue
		{
			get
			{
				if (!MainGridSorted)
					return maingrid.CurrentCell.RowIndex;
				return maingrid.RowIndexToRowId(maingrid.CurrentCell.RowIndex, false, false);
			}
		}

		public int GetRowValue(int rowIndex)
		{
			return rowIndex;
		}


		/// <summary>
		/// Only entry 0 changes, so only the detail column with id 3, the first value column, is
		/// refreshed.
		/// </summary>
		void grid_ActiveRowChanged(object sender, GridRowChangedEventArgs e)
		{
			RowIndexen[0] = RowIndexOrRowValue;
			detailgrid.RefreshColumn(detailgrid.ColIDToColIndex(3));
		}

		/// <summary>
		/// Selecting appends the current row. Deselecting removes its last occurrence, but never
		/// when only one entry is left, so entry 0 survives. The whole detail grid is then
		/// refreshed.
		/// </summary>
		void maingrid_SelectedRowsChanging(object sender, GridRowSelectionChangingEventArgs e)
		{
			if (e.Selecting)
				RowIndexen.Add(RowIndexOrRowValue);
			else
			{
                if (RowIndexen.Count > 1)
                {
                    int index = RowIndexen.LastIndexOf(RowIndexOrRowValue);
                    if (index > -1)
                        RowIndexen.RemoveAt(index);
                }
			}
			detailgrid.RefreshDataSource(true);
		}

		/// <summary>
		/// Writes every Regel from AlleRegels, hidden ones included, so visibility and position can
		/// be restored later.
		/// </summary>
		public string GetColumnSettings()
		{
			XmlRegel[] colettjes = new XmlRegel[AlleRegels.Count];
			for (int index = 0; index < AlleRegels.Count; index++)
			{
				Regel col = (Regel)AlleRegels[index];
				XmlRegel xmlCol = new XmlRegel();
				xmlCol.HeaderText = col.HeaderId;
				xmlCol.Visible = col.visible;
				xmlCol.Position = col.position;
				colettjes[index] = xmlCol;
			}
			XmlSerializer x = new XmlSerializer(typeof(XmlRegel[]));
			StringBuilder sb = new StringBuilder();
			StringWriter sw = new StringWriter(sb);
			x.Serialize(sw, colettjes);
			sw.Close();

			return sb.ToString();
		}

		/// <summary>
		/// Null or blank input skips parsing and only refreshes the detail grid.
		/// </summary>
		public void SetColumnSettings(string xml)
		{
			if (xml != null && xml.Trim() != "")
			{
				XmlSerializer x = new XmlSerializer(typeof(XmlRegel[]));

				StringReader sr = new StringReader(xml);

				XmlRegel[] colettjes = (XmlRegel[])x.Deserialize(sr);
				sr.Close();

				// When the XML repeats a header id, the first entry wins; entries for unknown
				// header ids are never looked up.
				Hashtable ht = new Hashtable();
				for (int index = 0; index < colettjes.Length; index++)
				{
					XmlRegel colettje = colettjes[index];
					if (!ht.ContainsKey(colettje.HeaderText))
						ht.Add(colettje.HeaderText, colettje);
				}
				// Regels missing from the XML keep their current state; the Contains checks keep
				// each Regel in ZichtbaarAanRegels at most once.
				for (int index = 0; index < AlleRegels.Count; index++)
				{
					Regel Regel = (Regel)AlleRegels[index];
					if (ht.ContainsKey(Regel.HeaderId))
					{
						XmlRegel colettje = (XmlRegel)ht[Regel.HeaderId];
						Regel.position = colettje.Position;
						Regel.visible = colettje.Visible;
						if (Regel.visible)
						{
                            if (!ZichtbaarAanRegels.Contains(Regel))
                            {
                                ZichtbaarAanRegels.Add(Regel);
                            }
							
						}
						else
						{
                            if (ZichtbaarAanRegels.Contains(Regel))
                            {
                                ZichtbaarAanRegels.Remove(Regel);
                            }
                            
						}
					}
				}
			}
			detailgrid.RefreshDataSource(true);
		}
	}
}
