/*
 * Backs an editable grid that lists a table's fields for import, one row per field, with name,
 * type, length, decimals, default value, an import checkbox and a primary-key checkbox. Initialize
 * builds the rows from the meta table and keeps each source field in Meta, so later reads can bold
 * any cell whose value departs from it. ApplyBaseTable can then overwrite types and sizes from a
 * second table matched by name, and it disables rows that the base table lacks. The grid reads
 * cells through GetCellValue, checks typed text in OnValidateCellValue and writes accepted values
 * back through OnCellValueChanged, which flags the row Modified.
 */
using System;
using System.Data;
using System.Linq;
using Pelvirel.Application.Views.GridControl.Styles;
using Pelvirel.Controls.Grid;
using Pelvirel.Data.Architect.Support;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Framework.Core;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms.Popup;
using FString = Pelvirel.Framework.Core.Legacy.FString;
using HorizontalAlignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment;

namespace Pelvirel.Data.Architect.Model;

class TablePropertiesFields: EditableGrid<TablePropertiesFields.Field>
{
    /// <summary>
    /// When false, the import checkbox column is hidden but still added.
    /// </summary>
    public Boolean EnableColumn { get; set; }
    /// <summary>
    /// When false, the PKey column is hidden but still added.
    /// </summary>
    public Boolean PrimaryKeyColumn { get; set; }
    
    /// <summary>
    /// Source of the rows built by Initialize.
    /// </summary>
    Pelvirel.Data.Meta.Table metaTable;

    /// <summary>
    /// Choices for the Data Type combo box; each item pairs the enum name as display text with the
    /// DbFieldType value itself.
    /// </summary>
    private ListBoxItem[] typeItems = new[]
    {
        new ListBoxItem(DbFieldType.AUTOINC.ToString(), DbFieldType.AUTOINC),
        new ListBoxItem(DbFieldType.BINARY.ToString(), DbFieldType.BINARY),
        new ListBoxItem(DbFieldType.DATE.ToString(), DbFieldType.DATE),
        new ListBoxItem(DbFieldType.DOUBLE.ToString(), DbFieldType.DOUBLE),
        new ListBoxItem(DbFieldType.INTEGER.ToString(), DbFieldType.INTEGER),
        new ListBoxItem(DbFieldType.LOGICAL.ToString(), DbFieldType.LOGICAL),
        new ListBoxItem(DbFieldType.LONGLONG.ToString(), DbFieldType.LONGLONG),
        new ListBoxItem(DbFieldType.MEMO.ToString(), DbFieldType.MEMO),
        new ListBoxItem(DbFieldType.MODTIME.ToString(), DbFieldType.MODTIME),
        new ListBoxItem(DbFieldType.ROWVERSION.ToString(), DbFieldType.ROWVERSION),
        new ListBoxItem(DbFieldType.SHORTINT.ToString(), DbFieldType.SHORTINT),
        new ListBoxItem(DbFieldType.STRING.ToString(), DbFieldType.STRING),
        new ListBoxItem(DbFieldType.TIME.ToString(), DbFieldType.TIME),
        new ListBoxItem(DbFieldType.TIMESTAMP.ToString(), DbFieldType.TIMESTAMP),
        new ListBoxItem(DbFieldType.VARCHAR.ToString(), DbFieldType.VARCHAR),
        new ListBoxItem(DbFieldType.NVARCHAR.ToString(), DbFieldType.NVARCHAR),
        new ListBoxItem(DbFieldType.VARCHAR_FOX.ToString(), DbFieldType.VARCHAR_FOX),
        new ListBoxItem(DbFieldType.NCHAR.ToString(), DbFieldType.NCHAR),
        new ListBoxItem(DbFieldType.NMEMO.ToString(), DbFieldType.NMEMO),
        new ListBoxItem(DbFieldType.GUID.ToString(), DbFieldType.GUID),
        new ListBoxItem(DbFieldType.JSON.ToString(), DbFieldType.JSON)
    };

    public TablePropertiesFields(Pelvirel.Data.Meta.Table metaTable, SeltaTroControl grid)
        : base(grid)
    {
        this.metaTable = metaTable;
        this.grid = grid;
    }

    internal Pelvirel.Data.Meta.Field GetFieldByRowId(int rowId)
    {
        // Returns null when no item matches the row or when the item has no source field.
        return GetItemByRowId(rowId)?.Meta;
    }

    public override void Initialize()
    {
        base.Initialize();

        // Replaces any earlier rows. When a field has a default, the expression is stored twice,
        // so DefaultValueExpressionOld becomes the baseline that later edits and bold markers are
        // compared with.
        items = metaTable.GetAllFields().Select(m =>
        {
            var field = MapField(m);
            field.Meta = m;
            if (m.HasDefaultValue())
                field.DefaultValueExpression = field.DefaultValueExpressionOld = m.GetDefaultExpression();
            // _VERSION and _PKEY are reserved names in any case (a table exported from PostgreSQL
            // has them lower case): such rows start unimported and stay read-only in every column.
            field.Unavailable = field.Name.Equals("_VERSION", StringComparison.OrdinalIgnoreCase) || field.Name.Equals("_PKEY", StringComparison.OrdinalIgnoreCase);
            field.Enabled = !field.Unavailable;
            return field;
        }).ToList();
    }

    /// <summary>
    /// Copies only the scalar properties; Initialize sets Meta, the default and the flags
    /// afterwards.
    /// </summary>
    private static Field MapField(Pelvirel.Data.Meta.Field metaField)
    {
        Field field = new Field
        {
            Id = metaField.Id,
            Name = metaField.Name,
            Type = metaField.Type,
            Decimals = metaField.Decimals,
            Length = metaField.Length
        };
        return field;
    }

    /// <summary>
    /// Overlays definitions from another table, matching fields by name. A row with no same-named
    /// base field is switched off. Every other row takes the base type, decimals, length and
    /// default, and is re-enabled unless its name is reserved. DefaultValueExpressionOld is left
    /// unchanged, so a base default that differs from the loaded one shows in bold.
    /// </summary>
    public void ApplyBaseTable(Pelvirel.Data.Meta.Table baseTable)
    {
        foreach(var field in items)
        {
            var baseField = baseTable.GetField(field.Name);
            if (baseField == null)
            {
                field.Enabled = false;
                continue;
            }

            field.Unavailable = field.Name.Equals("_VERSION", StringComparison.OrdinalIgnoreCase) || field.Name.Equals("_PKEY", StringComparison.OrdinalIgnoreCase);
            field.Enabled = !field.Unavailable;
            
            field.Type = baseField.Type;
            field.Decimals = baseField.Decimals;
            field.Length = baseField.Length;
            field.DefaultValueExpression = baseField.GetDefaultExpression();
        }
        
        // Redraws the rows so the new values and bold markers appear.
        grid.RefreshRows();
    }

    /// <summary>
    /// Adds the columns in the order of Cols. Both checkbox columns are always added and only made
    /// invisible, so the column indexes never shift.
    /// </summary>
    public override void DefineColumns(ColumnStyleInfoCollection columns)
    {
        ColumnStyleInfo cEnabled = new ColumnStyleInfo("[ ]", ColumnStyleInfo.Type.Checkbox, 50);
        cEnabled.ToolTip = new SeltaTroCustomTooltip("Import field yes/no");
        cEnabled.BackColor = grid.HeaderStyle.BackColor;
        cEnabled.Frozen = true;
        ColumnStyleInfo cName = new ColumnStyleInfo("Field Name", ColumnStyleInfo.Type.TextBox, 250);
        ColumnStyleInfo cType = new ColumnStyleInfo("Data Type", ColumnStyleInfo.Type.TextBox, 125);
        cType.CellType = "ComboBox";
        cType.CellTypeInfo = new ComboBoxCellInfo(typeItems);
        ColumnStyleInfo cLength = new ColumnStyleInfo("Length", ColumnStyleInfo.Type.NumericTextBox, 75);
        ColumnStyleInfo cDecimals = new ColumnStyleInfo("Decimals", ColumnStyleInfo.Type.UInt16TextBox, 75);
        ColumnStyleInfo cDefaultValue = new ColumnStyleInfo("Default Value", ColumnStyleInfo.Type.TextBox, 125);
        ColumnStyleInfo cPKey = new ColumnStyleInfo("PKey", ColumnStyleInfo.Type.Checkbox, 50);
        cPKey.ToolTip = new SeltaTroCustomTooltip("Primary Key -- use with 'Merge into Table'");

        // Leading row-number column, frozen so it stays in view when the grid scrolls.
        columns.Add(new ColumnStyleInfo("", ColumnStyleInfo.Type.TextBox, grid.DefaultFixedRowHeight)
        {
            ReadOnly = true,
            Skip = true,
            TextAlignment = HorizontalAlignment.Center,
            BackColor = grid.HeaderStyle.BackColor,
            Frozen = true
        });
        
        columns.Add(cEnabled);
        cEnabled.Invisible = !EnableColumn;
        columns.Add(cName);
        columns.Add(cType);
        columns.Add(cLength);
        columns.Add(cDecimals);
        columns.Add(cDefaultValue);
        columns.Add(cPKey);
        cPKey.Invisible = !PrimaryKeyColumn;
    }

    /// <summary>
    /// Returns the display value of one cell and adjusts its style as it goes. A value that differs
    /// from the source field is bolded, and a row with no Meta is bolded in every compared column.
    /// For example, a VARCHAR field whose Length was changed from 40 to 60 shows 60 in bold.
    /// </summary>
    protected internal override object GetCellValue(Field item, int colIndex, StyleInfo style)
    {
        var field = item;
        object value = null;
        Cols col = (Cols)colIndex;
        switch (col)
        {
            case Cols.Id:
                value = field.Id.ToString();
                break;
            case Cols.Enabled:
                value = field.Enabled;
                break;
            case Cols.Name:
                if (field.Meta == null || field.Meta.Name != field.Name)
                    style.Font.Bold = true;
                value = field.Name;
                break;
            case Cols.Type:
                if (field.Meta == null || field.Meta.Type != field.Type)
                    style.Font.Bold = true;
                if (style.CellTypeInfo is ComboBoxCellInfo cellType)
                    cellType.SelectedValue = field.Type;
                // UNKNOWN is shown as an empty cell rather than by its enum name.
                value = field.Type == DbFieldType.UNKNOWN ? "" : field.Type.ToString();
                break;
            case Cols.Length:
                // Only string-like types carry a length; for any other type the cell is locked,
                // shaded with the header colour and left empty.
                if (!HasLength(field))
                {
                    style.ReadOnly = true;
                    style.BackColor = grid.HeaderStyle.BackColor;
                    value = null;
                    break;
                }
                if (field.Meta == null || field.Meta.Length != field.Length)
                    style.Font.Bold = true;
                value = field.Length;
                break;
            case Cols.Decimals:
                // Decimals apply only to DOUBLE; every other type gets a locked, empty cell.
                if (field.Type != DbFieldType.DOUBLE)
                {
                    style.ReadOnly = true;
                    style.BackColor = grid.HeaderStyle.BackColor;
                    value = null;
                    break;
                }
                if (field.Meta == null || field.Meta.Decimals != field.Decimals)
                    style.Font.Bold = true;
                value = field.Decimals;
                break;
            case Cols.DefaultValue:
                // An empty default is shaded but stays editable. The bold test compares with the
                // recorded old expression, not with Meta.
                if (!FString.IsSet(field.DefaultValueExpression))
                    style.BackColor = grid.HeaderStyle.BackColor;
                if (field.Meta == null || field.DefaultValueExpressionOld != field.DefaultValueExpression)
                    style.Font.Bold = true;
                value = field.DefaultValueExpression;
                break;
            case Cols.PrimaryKey:
                value = field.PrimaryKey;
                break;
        }

        // Applied after the switch so the row-wide state overrides the column styling: an
        // unimported row looks empty, and a reserved name locks every cell and explains why in a
        // tooltip.
        if (!field.Enabled)
            TableView.SetStyleEmptyValue(style);
        if (field.Unavailable)
        {
            style.ReadOnly = true;
            style.ToolTipText = "Field named _VERSION or _PKEY is not allowed.";
        }
            
        return value;
    }

    /// <summary>
    /// True for STRING, VARCHAR, VARCHAR_FOX, NCHAR and NVARCHAR; MEMO, NMEMO, JSON and all other
    /// types have no length.
    /// </summary>
    private bool HasLength(TablePropertiesFields.Field f)
    {
        if (f.Type is DbFieldType.STRING or DbFieldType.VARCHAR or DbFieldType.VARCHAR_FOX or DbFieldType.NCHAR
               or DbFieldType.NVARCHAR)
            return true;
        return false;
    }

    /// <summary>
    /// Stores an accepted edit in the row. Name, Type, Length, Decimals and DefaultValue mark the
    /// row Modified when the new value differs from the source field (or, for the default, from the
    /// old expression). The two checkboxes change the row without setting that flag. Modified is
    /// OR-ed in and never cleared here, so editing a value back to its original keeps the row
    /// Modified.
    /// </summary>
    protected internal override void OnCellValueChanged(Field item, int colIndex, object newValue, ref FSPoint activeCellPos)
    {
        var field = item;
        Cols col = (Cols)colIndex;
        switch (col)
        {
            case Cols.Enabled:
                field.Enabled = (bool)newValue;
                // Refreshes the row so all of its cells switch between normal and empty styling.
                grid.RefreshCurrentRow();
                break;
            case Cols.Name:
                // With no Meta, Meta?.Name is null, so any non-null name counts as a change.
                if (field.Meta?.Name != (String)newValue)
                {
                    field.State |= DataRowState.Modified;
                }
                field.Name = (String)newValue;
                break;
            case Cols.Type:
                if (field.Meta?.Type != (DbFieldType)newValue)
                {
                    field.State |= DataRowState.Modified;
                }
                field.Type = (DbFieldType)newValue;
                break;
            case Cols.Length:
                if (field.Meta?.Length != (Int32)newValue)
                {
                    field.State |= DataRowState.Modified;
                }
                field.Length = (Int32)newValue;
                break;
            case Cols.Decimals:
                // The cell value arrives boxed as Int32. It must be unboxed to Int32 before it is
                // narrowed, because unboxing straight to UInt16 throws InvalidCastException.
                if (field.Meta?.Decimals != (UInt16)(Int32)newValue)
                {
                    field.State |= DataRowState.Modified;
                }
                field.Decimals = (UInt16)(Int32)newValue;
                break;
            case Cols.DefaultValue:
                if (field.DefaultValueExpressionOld != (String)newValue)
                {
                    field.State |= DataRowState.Modified;
                }
                field.DefaultValueExpression = (String)newValue;
                break;
            case Cols.PrimaryKey:
                field.PrimaryKey = (bool)newValue;
                break;
        }
    }

    /// <summary>
    /// Only the Name column is checked: an empty name is rejected, and a non-empty one is stored
    /// upper-cased, so 'customer_id' becomes 'CUSTOMER_ID'. The valid flag for other columns passes
    /// through unchanged, and any edit that is still valid raises OnModified.
    /// </summary>
    public override void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
    {
        if (colIndex == (int) Cols.Name)
        {
            valid = FString.IsSet(validatingValue);
            if (valid)
                cellValue = validatingValue.ToUpper();
        }
        if (valid)
            OnModified();
    }
    
    /// <summary>
    /// One grid row: an editable copy of a field, with the source field kept in Meta.
    /// </summary>
    internal class Field : EditableItem
    {
        public Pelvirel.Data.Meta.Field Meta { get; set; }
        public int Id { get; set; }
        public String Name { get; set; }
        public DbFieldType Type { get; set; }
        public UInt16 Decimals { get; set; }
        public Int32 Length { get; set; }
        public String DefaultValueExpression { get; set; }
        public Boolean Enabled { get; set; }
        public Boolean PrimaryKey { get; set; }
        /// <summary>
        /// Set for reserved names; it keeps every cell of the row locked, whatever Enabled is.
        /// </summary>
        public Boolean Unavailable { get; set; }
        /// <summary>
        /// Default expression as loaded, the baseline for the bold marker and for the Modified flag
        /// on the default value.
        /// </summary>
        internal String DefaultValueExpressionOld { get; set; }
    }

    /// <summary>
    /// Maps grid column indexes to the cases in GetCellValue and OnCellValueChanged.
    /// </summary>
    enum Cols
    {
        Id = 1, // 0 is for the row number column
        Enabled,
        Name,
        Type,
        Length,
        Decimals,
        DefaultValue,
        PrimaryKey
    }
}
