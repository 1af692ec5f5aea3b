/*
 * Shows query parameters in a three-column grid (name, data type and value), one row per entry of
 * ParameterValues.Parameters. Type and Value edits are written back into the shared
 * ParameterValues by parameter name. Grid rows and columns count from 1, so row r maps to
 * parameters[r - 1].
 */
using Pelvirel.Data.Architect.Text;
using Pelvirel.Data.Common;
using Pelvirel.Data.Queries;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms.Popup;
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Architect.Model
{
    using Parameter = Pelvirel.Data.Queries.Parameter;

    class SqlParameterView : IVirtualDataSource
    {
        private IReadOnlyList<Parameter> parameters;
        private ParameterValues values;

        /// <summary>
        /// Choices for the Data Type combo box; each item pairs a label with the DbFieldType that
        /// OnCellValueChanged casts newValue back to.
        /// </summary>
        private ListBoxItem[] typeItems = new ListBoxItem[]
        {
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.DATE), Common.DbFieldType.DATE),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.DOUBLE), Common.DbFieldType.DOUBLE),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.INT32), Common.DbFieldType.INT32),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.BOOLEAN), Common.DbFieldType.BOOLEAN),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.INT64), Common.DbFieldType.INT64),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.INT16), Common.DbFieldType.INT16),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.CHAR), Common.DbFieldType.CHAR),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.TIME), Common.DbFieldType.TIME),
            new ListBoxItem(GetDbFieldTypeString(Common.DbFieldType.DATE_TIME), Common.DbFieldType.DATE_TIME)
        };
        
        internal SqlParameterView(ParameterValues values)
        {
            this.parameters = values.Parameters;
            this.values = values;
        }

        /// <summary>
        /// Adds the expected input format to some types, e.g. DATE shows as "DATE (yyyy-MM-dd)";
        /// every other type shows just its enum name.
        /// </summary>
        private static string GetDbFieldTypeString(DbFieldType d)
        {
            switch (d)
            {
                case Common.DbFieldType.DATE:
                    return $"{Common.DbFieldType.DATE.ToString()} (yyyy-MM-dd)";
                case Common.DbFieldType.BOOLEAN:
                    return $"{Common.DbFieldType.BOOLEAN.ToString()} (true | false)";
                case Common.DbFieldType.TIME:
                    return $"{Common.DbFieldType.TIME.ToString()} (HH:mm:ss)";
                case Common.DbFieldType.DATE_TIME:
                    return $"{Common.DbFieldType.DATE_TIME.ToString()} (yyyy-MM-dd HH:mm:ss)";
                default:
                    return d.ToString();
            }
        }

        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            columns.Add(new ColumnStyleInfo("Name", ColumnStyleInfo.Type.Text, 200, true, false));
            columns.Add(new ColumnStyleInfo("Data Type", ColumnStyleInfo.Type.Text, 200) { CellType = "ComboBox", CellTypeInfo = new ComboBoxCellInfo(this.typeItems) });
            columns.Add(new ColumnStyleInfo("Value", ColumnStyleInfo.Type.Text, 500));
        }

        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            var item = parameters[rowIndex - 1];
            object value = null;
            switch ((Cols)colIndex)
            {
                case Cols.Name:
                    value = item.Name;
                    break;
                case Cols.Type:
                    // The combo box selection follows the parameter's declared Type, while the
                    // shown text comes from the type stored in values.
                    if (style.CellTypeInfo is ComboBoxCellInfo cb)
                    {
                        cb.SelectedValue = item.Type;
                    }

                    var t = this.values.GetType(item.Name);
                    // UNKNOWN shows as an empty cell instead of its enum name.
                    value = t == DbFieldType.UNKNOWN ? "" : GetDbFieldTypeString(t);
                    break;
                case Cols.Value:
                    value = this.values.GetAsString(item.Name);
                    break;
            }

            return value;
        }

        /// <summary>
        /// Column numbers as the grid passes them, starting at 1.
        /// </summary>
        private enum Cols
        {
            Name = 1,
            Type,
            Value
        }

        public int GetRowCount()
        {
            return this.parameters.Count;
        }

        public int GetRowValue(int rowIndex)
        {
            // The row value is the zero-based index into parameters.
            return rowIndex - 1;
        }

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
            // Name edits are ignored; only Type and Value changes are stored, keyed by the
            // parameter's name.
            var item = parameters[rowIndex - 1];
            switch ((Cols)colIndex)
            {
                case Cols.Type:
                    this.values.Set(item.Name, (DbFieldType)newValue);
                    break;
                case Cols.Value:
                    this.values.Set(item.Name, (string)newValue);
                    break;
            }
        }

        /// <summary>
        /// Accepts everything by leaving valid and cellValue as they were passed in.
        /// </summary>
        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
        }
    }
}
