/*
 * Abstract base for typed data sources. A subclass supplies the row count, the column definitions
 * and the record for a row, and may override the hooks, which do nothing by default. Columns can
 * be built with StartNewColumn, which fixes the row type to T, or generated by reflection from
 * GetObjectType. SortedRefreshRows forwards to DataSourceCallBack when one has been assigned.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Geserialiseerde <typeparamref name="T"/> krijgt toegang tot de grid
    /// </summary>
    public abstract class IDataSource<T>
    {
        /// <summary>
        /// A public field assigned from outside; while it is null, SortedRefreshRows does nothing.
        /// </summary>
        public DataSourceCallBack DataSourceCallBack;

        public abstract int GetRowCount();

        public abstract void DefineColumns(ColumnStyleInfoCollection columns);

        public abstract T? GetRecord(int rowIndex);

        public static ColumnStyleInfoBuilderBasic<T, Tcel> StartNewColumn<Tcel>(string header, string headerId,
            int width, bool readOnly = true, bool enabled = true)
        {
            return ColumnStyleInfoBuilder.Start<T, Tcel>(header, headerId, width, readOnly: readOnly, enabled);
        }

        public virtual void RefreshCollection()
        {
        }

        public virtual void OnRowUpdate(T record, StyleInfo style)
        {
        }

        public virtual void AfterCellValueChanged(T row)
        {
        }

        public virtual void SortedRefreshRows()
        {
            this.DataSourceCallBack?.RefreshSortedRows();
        }
        
        public virtual void SetStyleInfoPerRecord(StyleInfo styleInfo, T record)
        {
        }

        /// <summary>
        /// Returning null, as this default does, makes GenerateColumns add no columns.
        /// </summary>
        public virtual Type? GetObjectType() => null;
        
        public virtual void GenerateColumns(ColumnStyleInfoCollection columns)
        {
            Type? type = GetObjectType();
            if (type != default(Type))
            {
                PropertyInfo[] info = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                foreach (PropertyInfo propertyInfo in info)
                {
                    // Only primitives, decimal, string, DateTime and enums get a column. Nullable
                    // types such as int? are not primitive and are skipped.
                    if (propertyInfo.PropertyType.IsPrimitive || propertyInfo.PropertyType == typeof(decimal) ||
                        propertyInfo.PropertyType == typeof(string) || propertyInfo.PropertyType == typeof(DateTime) ||
                        propertyInfo.PropertyType == typeof(Enum) || propertyInfo.PropertyType.BaseType == typeof(Enum))
                    {
                        var columnStyle = new ColumnStyleInfo(propertyInfo.Name, propertyInfo.PropertyType, 64)
                        {
                            HeaderId = propertyInfo.Name
                        };
                        columnStyle.ReadOnly = true;
                        columnStyle.Visible = true;
                        columnStyle.GetCellValueWithInputObject = (s, i) =>
                        {
                            // Convert.ChangeType returns an input already of this type unchanged
                            // and throws for one it cannot convert; the getter then reads the
                            // property from the result.
                            var v = Convert.ChangeType(i, type);
                            return propertyInfo.GetValue(v);
                        };
                        columns.Add(columnStyle);
                    }
                }
            }
        }
    }
}
