/*
 * Holds a placeholder cell type, a data source that reports zero rows and returns null or zero for
 * each query, and a color holder that derives a grid foreground from its background.
 */
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid {
	public class CellTypeInfo {
		public CellTypeInfo() {
		}
	}

	public class EmptyVirtualDataSource : IVirtualDataSource {
		#region IVirtualDataSource Members
		public void DefineColumns(ColumnStyleInfoCollection columns) {
		}
		public object GetCellValue(int rowIndex, int colIndex, StyleInfo style) {
			return null;
		}
		public int GetRowCount() {
			return 0;
		}
		public int GetRowValue(int rowIndex) {
			return 0;
		}
		public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos) {
		}
		public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid) {
		}
		#endregion
	}

	public class ColorInfo {
		public Color? GetForeColor() {
			// A set ForeColorOverride always wins; otherwise the color comes from
			// FColor.GetForeColorVoorGrid on BackColor, and with neither set the result is null.
			return ForeColorOverride ?? ((BackColor == null) ? null : (Color?)new FColor((Color)BackColor).GetForeColorVoorGrid());
		}
		public Color? BackColor {
			get; set;
		}
		public Color? ForeColorOverride {
			get; set;
		}
		public string ToolTipText {
			get; set;
		}
	}
}
