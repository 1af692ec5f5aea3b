/*
 * Keeps StandardGridModel's behaviour except cell finalization, which only marks the current cell
 * below the fixed rows with a red border two units wide.
 */
using Pelvirel.Windows.Forms.Grid.Standard.FD;
using Pelvirel.Collections;
using Pelvirel.Controls;
using Pelvirel.Diagnostics;
using Pelvirel.Drawing;
using Pelvirel.Grid.GridModels;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms.Grid.DarkMode;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public class TestGridModel : StandardGridModel
    {
        public TestGridModel(GridControl gridCtrl, IGridDataProvider dataProvider) : base(gridCtrl, dataProvider)
        {
        }

        /// <summary>
        /// The base method is not called, so selection colours, dark mode and zoom font scaling are
        /// skipped; other cells keep the style passed in.
        /// </summary>
        public override void FinalizeCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style, int? rowValue, bool? isRowSpecial)
        {
            if (RowIndex >= fixedRowCount && currentCell.RowIndex == RowIndex && currentCell.ColIndex == ColIndex)
            {
                style.Borders.Default = LineStyle.Empty;
                style.Borders.All = new LineStyle(2, Color.Red);
            }
        }
    }
}
