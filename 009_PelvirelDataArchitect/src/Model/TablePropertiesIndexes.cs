/*
 * Backs an editable grid of a table's B-tree indexes, showing each index's name, expression,
 * direction and condition. Initialize takes the meta table from the model table and builds one row
 * per index. Each row keeps the source index in Meta and the loaded expression and condition as
 * baselines. GetCellValue feeds the grid, OnValidateCellValue upper-cases names and rejects empty
 * or duplicate ones, and OnCellValueChanged writes accepted values back and flags the row
 * Modified.
 */
using System;
using System.Data;
using System.Linq;
using Pelvirel.Application.Views.GridControl.Styles;
using Pelvirel.Controls.Grid;
using Pelvirel.Data.Architect.Support;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Meta.Sql;
using Pelvirel.Linq.Extensions;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms.Popup;
using HorizontalAlignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment;

namespace Pelvirel.Data.Architect.Model;

class TablePropertiesIndexes : EditableGrid<TablePropertiesIndexes.Index>
{
    /// <summary>
    /// Model table that supplies the meta table at each Initialize.
    /// </summary>
    private Table modelTable;
    private Pelvirel.Data.Meta.Table metaTable;

    /// <summary>
    /// Combo choices for Direction; the column that uses them is set read-only.
    /// </summary>
    private ListBoxItem[] directionItems = new[]
    {
        new ListBoxItem(Direction.ASCENDING.ToString(), Direction.ASCENDING),
        new ListBoxItem(Direction.DESCENDING.ToString(), Direction.DESCENDING)
    };

    public TablePropertiesIndexes(Table table, SeltaTroControl grid)
        : base(grid)
    {
        this.modelTable = table;
        this.grid = grid;
    }

    public override void Initialize()
    {
        base.Initialize();
        // The meta table is taken again on every Initialize, so the rows follow the model table's
        // current state.
        metaTable = modelTable.GetMetaTable();
        items = metaTable.GetAllIndexes().Select(m =>
        {
            var index = MapIndex(m);
            index.Meta = m;
            index.IndexExpression = index.IndexExpressionOld = m.GetExpression();
            index.ConditionExpression = index.ConditionExpressionOld = m.GetConditionExpression();
            return index;
        }).ToList();
    }

    private static Index MapIndex(IndexBTree metaIndex)
    {
        Index index = new Index
        {
            OrderNr = metaIndex.OrderNr,
            Name = metaIndex.Name,
            Direction = metaIndex.Direction
        };
        return index;
    }

    public override void DefineColumns(ColumnStyleInfoCollection columns)
    {
        ColumnStyleInfo cName = new ColumnStyleInfo("Index Name", ColumnStyleInfo.Type.TextBox, 150);
        ColumnStyleInfo cExpression = new ColumnStyleInfo("Expression", ColumnStyleInfo.Type.TextBox, 450);
        ColumnStyleInfo cCondition = new ColumnStyleInfo("Condition", ColumnStyleInfo.Type.TextBox, 200);
        ColumnStyleInfo cDirection = new ColumnStyleInfo("Direction", ColumnStyleInfo.Type.TextBox, 125);
        cDirection.CellType = "ComboBox";
        cDirection.CellTypeInfo = new ComboBoxCellInfo(directionItems);
        // Direction is shown but cannot be edited in the grid.
        cDirection.ReadOnly = true;

        columns.Add(new ColumnStyleInfo("", ColumnStyleInfo.Type.TextBox, grid.DefaultFixedRowHeight)
        {
            ReadOnly = true,
            Skip = true,
            TextAlignment = HorizontalAlignment.Center,
            BackColor = grid.HeaderStyle.BackColor,
            Frozen = true
        });
        
        // The order of addition matches Cols, so Direction comes before Condition.
        columns.Add(cName);
        columns.Add(cExpression);
        columns.Add(cDirection);
        columns.Add(cCondition);
    }

    protected internal override object? GetCellValue(Index item, int colIndex, StyleInfo style)
    {
        var index = item;
        Cols col = (Cols)colIndex;
        switch (col)
        {
            case Cols.Id:
                return null;
            case Cols.Name:
                return index.Name;
            case Cols.Expression:
                return index.IndexExpression;
            case Cols.Direction:
                return index.Direction;
            case Cols.Condition:
                // An empty condition is shaded with the header colour.
                if (!FString.IsSet(index.ConditionExpression))
                    style.BackColor = grid.HeaderStyle.BackColor;
                return index.ConditionExpression;
        }
        return null;
    }

    /// <summary>
    /// Stores an edit only when it differs, then flags the row Modified. Name and Direction are
    /// compared with the source index in Meta, while Expression and Condition are compared with the
    /// row's current value.
    /// </summary>
    protected internal override void OnCellValueChanged(Index item, int colIndex, object newValue, ref FSPoint activeCellPos)
    {
        var index = item;
        Cols col = (Cols)colIndex;
        switch (col)
        {
            case Cols.Name:
                if (index.Meta?.Name != (string)newValue)
                {
                    index.State |= DataRowState.Modified;
                    index.Name = (string)newValue;
                }
                break;
            case Cols.Expression:
                if (index.IndexExpression != (string)newValue)
                {
                    index.State |= DataRowState.Modified;
                    index.IndexExpression = (string)newValue;
                }
                break;
            case Cols.Direction:
                if (index.Meta?.Direction != (Direction)newValue)
                {
                    index.State |= DataRowState.Modified;
                    index.Direction = (Direction)newValue;
                }
                break;
            case Cols.Condition:
                if (index.ConditionExpression != (string)newValue)
                {
                    index.State |= DataRowState.Modified;
                    index.ConditionExpression = (string)newValue;
                }
                break;
        }
    }

    /// <summary>
    /// Checks names only: an empty name is rejected, the text is upper-cased, and a name already
    /// used by another row is refused. The grid row index is one ahead of the list position, so a
    /// match at rowIndex - 1 is the row itself. For example, editing grid row 3 finds 'IDX_A' at
    /// position 2 and stays valid, while a match at position 0 is a duplicate. Other columns keep
    /// the valid flag they arrive with, and a valid edit raises OnModified.
    /// </summary>
    public override void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
    {
        if (colIndex == (int) Cols.Name)
        {
            valid = FString.IsSet(validatingValue);
            validatingValue = validatingValue.ToUpper();
            int i = items.IndexOf(p => p.Name == validatingValue);
            valid = valid && (i < 0 || i == rowIndex - 1);
            if (valid)
                cellValue = validatingValue;
        }
        if (valid)
            OnModified();
    }

    /// <summary>
    /// One grid row; the properties ending in Old hold the expression and condition loaded by
    /// Initialize.
    /// </summary>
    internal class Index : EditableItem
    {
        public IndexBTree Meta { get; set; }
        public int OrderNr { get; set; }
        public String Name { get; set; }
        public Direction Direction { get; set; }
        public String IndexExpression { get; set; }
        public string IndexExpressionOld { get; set; }
        public String ConditionExpression { get; set; }
        public string ConditionExpressionOld { get; set; }
    }
    
    /// <summary>
    /// Maps grid column indexes for GetCellValue and OnCellValueChanged, in the same order as
    /// DefineColumns.
    /// </summary>
    enum Cols
    {
        Id = 1, // 0 is for the row number column
        Name,
        Expression,
        Direction,
        Condition
    }
}
