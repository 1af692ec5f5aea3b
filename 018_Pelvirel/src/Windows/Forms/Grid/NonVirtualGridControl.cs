/*
 * Grid control with a fixed number of rows and columns held in memory. ColCount and RowCount only
 * store values. EndInit uses them to create a NonVirtualDataProvider with rowCount plus
 * fixedRowCount rows, so changing them afterwards does not resize the data. The indexer and
 * EndEditColumnStyles work on that provider's array with absolute row indices that include the
 * fixed rows.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System;
    using System.ComponentModel;

    public class NonVirtualGridControl : GridControl
    {
        private int colCount;
        private int rowCount;

        public NonVirtualGridControl()
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override int ColCount
        {
            get => this.colCount;
            set => this.colCount = value;
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override int RowCount
        {
            get => this.rowCount;
            set => this.rowCount = value;
        }

        public override void EndInit()
        {
            base.EndInit();
            this.SetGridProvider(new NonVirtualDataProvider(this.rowCount + this.fixedRowCount, this.colCount,
                this.model.GridStyle));
        }

        public CellStyleInfo this[int rowIndex, int colIndex]
        {
            get
            {
                // The cast throws InvalidCastException if the data provider has been replaced by
                // another type.
                CellStyleInfo[,] data = ((NonVirtualDataProvider)this.dataProvider).Data;
                return data[rowIndex, colIndex];
            }
        }

        public ColumnStyleInfo ColumnStyles(int index) => this.model.ColumnStyles[index];

        /// <summary>
        /// After the model updates for width changes, each column's style is copied onto every
        /// non-fixed cell of that column.
        /// </summary>
        public void EndEditColumnStyles()
        {
            this.model.UpdateAfterColumnWidthChanges();
            CellStyleInfo[,] data = ((NonVirtualDataProvider)this.dataProvider).Data;
            for (int i = 0; i < this.colCount; i++)
            {
                // Starts after the fixed rows so header cells keep their own style; the upper
                // bound is rowCount plus fixedRowCount, since rows are addressed absolutely.
                for (int j = this.fixedRowCount; j < this.rowCount + this.fixedRowCount; j++)
                {
                    ((StyleInfo)this.model.ColumnStyles[i]).CopyTo(data[j, i]);
                }
            }
        }
    }
}
