using Pelvirel;
using Pelvirel.Grid.DataSources;
using Pelvirel.Windows.Forms.Grid;
using Xunit;

namespace Pelvirel.UILibrary.Tests
{
    public class RowAsColSourceTests
    {
        /// <summary>A PeopleSource that takes the values its grid gives it.</summary>
        private sealed class EditablePeopleSource : PeopleSource, IVirtualDataSource
        {
            void IVirtualDataSource.OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
            {
                var row = Rows[rowIndex - 1];
                if (colIndex == 1) row.Name = (string)newValue;
                if (colIndex == 2) row.City = (string)newValue;
                Rows[rowIndex - 1] = row;
            }
        }

        [Fact]
        public void AValueEditedInTheDetailGridGoesToTheColumnOfItsRow()
        {
            var source = new EditablePeopleSource();
            var main = Grids.Create(source);
            main.GridColumns.GetColumnByHeaderID("Naam").Visible = false;
            var detail = new SeltaTroControl { Size = new System.Drawing.Size(400, 200) };
            var rowAsCol = new RowAsColSource(detail, main);
            detail.VirtualDataSource = rowAsCol;
            main.MoveTo(3, 2);

            // The detail grid's first row shows the main grid's first visible column, Plaats; its
            // column 3 holds the values of the main grid's current row.
            var cell = new FSPoint();
            rowAsCol.OnCellValueChanged(1, 3, "Delft", ref cell);

            Assert.Equal(("Eva", "Delft", 50), source.Rows[2]);
        }
    }
}
