/*
 * Keeps the selected row values in one list: selecting adds a value only once, deselecting removes
 * it, and callers can test, clear or read the selection.
 */
using System.Collections;
using System.Drawing.Drawing2D;

namespace Pelvirel.Windows.Forms.Grid
{
	public class BasicSelectieManager :
		 ISelectieManager
	{
		ArrayList _selectedRows = new ArrayList();

		#region methods

		public void SelectRow(int rowValue)
		{
			// IndexOf compares boxed ints by value, so a repeated value is skipped.
			if (_selectedRows.IndexOf(rowValue) < 0)
				_selectedRows.Add(rowValue);
		}

		public void DeselectRow(int rowValue)
		{
			int index = _selectedRows.IndexOf(rowValue);

			if (index >= 0)
				_selectedRows.RemoveAt(index);
		}

		public bool IsSelected(int rowValue)
		{
			return _selectedRows.Contains(rowValue);
		}

		public void Clear()
		{
			_selectedRows.Clear();
		}

		/// <summary>
		/// Returns the field's own list, not a copy.
		/// </summary>
		public ArrayList GetSelectedRowValues()
		{
			return _selectedRows;
		}

		#endregion
	}
}
