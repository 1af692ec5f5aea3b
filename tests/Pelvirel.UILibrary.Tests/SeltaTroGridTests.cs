/*
 * Exercises the grid controls without showing them: sorting, search, filters, saved column layout,
 * footer totals, header styles, value conversion, scrolling and mouse clicks. Most tests build a
 * sortable SeltaTroControl over a PeopleSource through Grids.Create and read a column back with
 * Grids.Column, which walks rows from 1. In GetCellValueRaw and GridCell the column comes first,
 * and grid columns count from 0 while PeopleSource numbers its columns from 1. ClickableGrid and
 * Footer subclass the controls to reach their protected mouse and paint handlers, and TotalOf
 * reads a non-public property by reflection. FlagAndNoteSource and NumberAndTextProvider are
 * one-row sources for the edit and conversion tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Grid.Controls;
using Pelvirel.Windows.Forms.Grid;
using Xunit;

namespace Pelvirel.UILibrary.Tests
{
    public class SeltaTroGridTests
    {
        [Fact]
        public void SortsTheRowsOnAColumnBothWays()
        {
            var grid = Grids.Create(new PeopleSource());

            // Column 2 here is Bedrag, the amount, since grid columns count from 0.
            grid.Sort(new System.Collections.IntCollection { 2 }, new ArrayList { HeaderState.SortOrders.Ascending });
            Assert.Equal(new object[] { 10, 20, 30, 40, 50 }, Grids.Column(grid, 2));
            // Anna, who has 10, is now in row 1, which shows that whole rows moved and not only
            // the amount column.
            Assert.Equal("Anna", grid.GetCellValueRaw(0, 1));

            grid.Sort(new System.Collections.IntCollection { 2 }, new ArrayList { HeaderState.SortOrders.Descending });
            Assert.Equal(new object[] { 50, 40, 30, 20, 10 }, Grids.Column(grid, 2));
        }

        [Fact]
        public void StylesOfARowRangeAskedBottomUpComeForEveryRow()
        {
            var source = new PeopleSource();
            // Pads the five rows to 300; each added row takes the current count (5 to 299) as its
            // amount.
            while (source.Rows.Count < 300)
                source.Rows.Add(("Karel", "Utrecht", source.Rows.Count));
            var grid = Grids.Create(source);

            // The row range is given high to low, from 300 to 1, and the result must list each row
            // once, 300 first and 1 last.
            var rows = grid.Model.GetCellsStyleInfoValue(new Range<int>(300, 1), new Range<int>(0, 2), new Range<int>(-1, -1)).Select(r => r.Index).ToList();

            Assert.Equal(Enumerable.Range(1, 300).Reverse(), rows);
        }

        [Fact]
        public void AGridViewIsReadFromJsonWithoutAViewToFill()
        {
            // The JSON holds only ResourceId and Issortable, so DeserializeObject must build the
            // view itself and set both.
            var view = Newtonsoft.Json.JsonConvert.DeserializeObject<Pelvirel.Windows.Forms.Views.GridControlView>("{\"ResourceId\":\"grid1\",\"Issortable\":true}");

            Assert.Equal("grid1", view.ResourceId);
            Assert.True(view.Issortable);
        }

        [Fact]
        public void ClickingAColumnHeaderSortsOnItAndClickingAgainTurnsTheOrderRound()
        {
            var grid = new ClickableGrid { Issortable = true, Size = new System.Drawing.Size(400, 200) };
            grid.VirtualDataSource = new PeopleSource();
            // GetXYByCell gives the header cell of column 2 (row 0), and the offset moves the
            // point 10 pixels right and 5 down into the header.
            System.Drawing.Point header = grid.GetXYByCell(new GridCell(2, 0));
            header.Offset(10, 5);

            grid.ClickAt(header);
            Assert.Equal(new object[] { 10, 20, 30, 40, 50 }, Grids.Column(grid, 2));

            // Waits past the system double-click time, so the second click counts as a new single
            // click.
            System.Threading.Thread.Sleep(System.Windows.Forms.SystemInformation.DoubleClickTime + 50);
            grid.ClickAt(header);
            Assert.Equal(new object[] { 50, 40, 30, 20, 10 }, Grids.Column(grid, 2));
        }

        /// <summary>A SeltaTro grid that can be clicked at a point of its client area.</summary>
        private sealed class ClickableGrid : SeltaTroControl
        {
            public void ClickAt(System.Drawing.Point point)
            {
                // The same event feeds both the press and the release, so both happen at the same
                // point with one click and no wheel delta.
                var e = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, point.X, point.Y, 0);
                OnMouseDown(e);
                OnMouseUp(e);
            }
        }

        [Fact]
        public void ClickingTheCheckBoxOfAnEmptyYesNoCellChecksIt()
        {
            var source = new FlagAndNoteSource();
            var grid = new ClickableGrid { Size = new System.Drawing.Size(400, 200) };
            grid.VirtualDataSource = source;
            // GridCell(0, 1) is column 0 of row 1, the Actief check box, and the click lands at
            // its centre.
            System.Drawing.Rectangle cell = grid.Model.GetGridCellBoundary(new GridCell(0, 1));

            grid.ClickAt(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));

            // Flag must become the boxed boolean true, not stay an empty string or become a string
            // such as "True".
            Assert.Equal(true, source.Flag);
        }

        [Fact]
        public void EditingARichTextCellKeepsItsFormatting()
        {
            var source = new FlagAndNoteSource();
            var grid = new SeltaTroControl { Size = new System.Drawing.Size(400, 200) };
            grid.VirtualDataSource = source;

            // Opens the RichTextBox cell of row 1 and ends the edit; the note written back must
            // still be RTF and still contain the bold control word.
            Assert.True(grid.StartEditCell(new GridCell(1, 1)));
            Assert.True(grid.EndEditCell(false));

            Assert.StartsWith(@"{\rtf", (string)source.Note);
            Assert.Contains(@"\b", (string)source.Note);
        }

        /// <summary>
        /// One row: a yes/no column without a value (an empty string, as the Data Architect's table
        /// view gives a null logical field) and a rich text column.
        /// </summary>
        private sealed class FlagAndNoteSource : IVirtualDataSource
        {
            /// <summary>
            /// Starts as an empty string although the column is typed bool.
            /// </summary>
            public object Flag = "";
            /// <summary>
            /// The RTF has one bold run, so a note that lost its formatting would lack \b.
            /// </summary>
            public object Note = @"{\rtf1\ansi {\b Vet} en gewoon}";

            public void DefineColumns(ColumnStyleInfoCollection columns)
            {
                columns.Add(new ColumnStyleInfo("Actief", typeof(bool), 60) { HeaderId = "Actief" });
                columns.Add(new ColumnStyleInfo("Notitie", typeof(string), 200) { HeaderId = "Notitie", CellType = "RichTextBox" });
            }

            /// <summary>
            /// Any column other than 1 returns Note, and rowIndex is ignored because there is only
            /// one row.
            /// </summary>
            public object GetCellValue(int rowIndex, int colIndex, StyleInfo style) => colIndex == 1 ? Flag : Note;

            public int GetRowCount() => 1;

            public int GetRowValue(int rowIndex) => rowIndex;

            public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
            {
                if (colIndex == 1)
                    Flag = newValue;
                else
                    Note = newValue;
            }

            public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
            {
            }
        }

        [Fact]
        public void SearchMovesTheCurrentCellToTheRowHoldingTheValue()
        {
            var grid = Grids.Create(new PeopleSource());
            // The current cell starts in row 1, above Eva in row 3.
            grid.MoveTo(1, 1);

            // The lowercase text still has to land on Eva in row 3.
            grid.Search("eva", false, true, GridSearchDirection.Down);

            Assert.Equal(3, grid.CurrentCell.RowIndex);
            // ActiveRowValue comes from PeopleSource.GetRowValue, which returns the row index, so
            // it is 3 as well.
            Assert.Equal(3, grid.ActiveRowValue);

            // Nothing after the last match: the current cell stays where it is.
            grid.Search("zoë", false, true, GridSearchDirection.Down);
            Assert.Equal(3, grid.CurrentCell.RowIndex);
        }

        [Fact]
        public void SortingOnAnotherColumnWithAnOrderSortsOnThatColumn()
        {
            var grid = Grids.Create(new PeopleSource());
            grid.Sort(new System.Collections.IntCollection { 2 }, new ArrayList { HeaderState.SortOrders.Ascending });

            // A new sort on column 0 (Naam) must order the rows by name, not keep the amount
            // order.
            grid.Sort(new System.Collections.IntCollection { 0 }, new ArrayList { HeaderState.SortOrders.Ascending });

            Assert.Equal(new object[] { "Anna", "Bram", "Dirk", "Eva", "Karel" }, Grids.Column(grid, 0));
        }

        [Fact]
        public void SearchPassesOverAnEmptyCell()
        {
            var source = new PeopleSource();
            // Row 2's name is null, so the search must pass over a null cell before it reaches Eva
            // in row 3.
            source.Rows[1] = (null, "Gouda", 10);
            var grid = Grids.Create(source);
            grid.MoveTo(1, 1);

            grid.Search("eva", false, true, GridSearchDirection.Down);

            Assert.Equal(3, grid.CurrentCell.RowIndex);
        }

        [Fact]
        public void ColumnFilterKeepsOnlyTheMatchingRowsAndClearingBringsThemBack()
        {
            var grid = Grids.Create(new PeopleSource());
            // HeaderIDToColID gives the column id that FilterOnText expects, while Grids.Column
            // below reads Plaats as grid column 1.
            int cityId = grid.HeaderIDToColID("Plaats");

            // Gouda matches Anna and Dirk, so two rows remain, in source order.
            grid.FilterOnText("Gouda", cityId);

            Assert.Equal(2, grid.RowCount);
            Assert.All(Grids.Column(grid, 1), city => Assert.Equal("Gouda", city));
            Assert.Equal(new object[] { "Anna", "Dirk" }, Grids.Column(grid, 0));

            // HardResetFilter lifts the filter, and all five rows come back.
            grid.HardResetFilter();
            Assert.Equal(5, grid.RowCount);
        }

        [Fact]
        public void FiltersOnTwoColumnsNarrowTogetherAndClearingOneKeepsTheOther()
        {
            var grid = Grids.Create(new PeopleSource());
            int cityId = grid.HeaderIDToColID("Plaats");
            int nameId = grid.HeaderIDToColID("Naam");

            // Utrecht leaves Karel and Eva, and Eva narrows that to one row; an empty text on the
            // name column then lifts only that filter, and the Utrecht filter still applies.
            grid.FilterOnText("Utrecht", cityId);
            grid.FilterOnText("Eva", nameId);
            Assert.Equal(new object[] { "Eva" }, Grids.Column(grid, 0));

            grid.FilterOnText("", nameId);
            Assert.Equal(new object[] { "Karel", "Eva" }, Grids.Column(grid, 0));
        }

        [Fact]
        public void ColumnLayoutIsSavedAndRestored()
        {
            var grid = Grids.Create(new PeopleSource());
            // Indexes 2 and 1 are Bedrag and Plaats in the order DefineColumns adds them.
            grid.GetColumns()[2].Width = 123;
            grid.GetColumns()[1].Visible = false;
            string xml = grid.GetColumnSettingsXML();

            var other = Grids.Create(new PeopleSource());
            other.SetColumnSettingsXML(new List<ColumnsUserXml> { new ColumnsUserXml("tester", xml) });
            other.RefreshDataSource(true);

            // Columns are found by HeaderId, not by position; with Plaats hidden, ColCount is 2 of
            // the 3 defined.
            ColumnStyleInfo amount = other.GetColumns().First(c => c.HeaderId == "Bedrag");
            ColumnStyleInfo city = other.GetColumns().First(c => c.HeaderId == "Plaats");
            Assert.Equal(123, amount.Width);
            Assert.False(city.Visible);
            Assert.Equal(2, other.ColCount);
            Assert.True(other.ColumnSettingsAreSet);
        }

        [Fact]
        public void TotalsFooterSumsAColumn()
        {
            var source = new PeopleSource();
            var grid = Grids.Create(source);
            var footer = new Footer { Size = new System.Drawing.Size(400, 20) };
            footer.AttachToGrid(grid);
            ColumnStyleInfo amount = grid.GetColumns().First(c => c.HeaderId == "Bedrag");
            var total = new ColumnTotaal
            {
                TotalenGrid = footer,
                GetTotaal = () => Enumerable.Range(1, grid.RowCount).Sum(r => (int)grid.GetCellValueRaw(2, r)),
            };
            amount.GetWinforms().ColumnTotaal = total;

            // The footer is painted onto a bitmap before the total is read, and again after the
            // filter and RefreshRow.
            using (var bitmap = new System.Drawing.Bitmap(400, 20))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                footer.PaintFooter(graphics);

            Assert.Equal(150, TotalOf(total));

            // After a filter the footer sums only the rows left.
            grid.FilterOnText("Utrecht", grid.HeaderIDToColID("Plaats"));
            footer.RefreshRow();
            using (var bitmap = new System.Drawing.Bitmap(400, 20))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                footer.PaintFooter(graphics);
            Assert.Equal(80, TotalOf(total));
        }

        [Fact]
        public void FinalizingTheHeaderCellsOfAZoomedDarkGridLeavesItsHeaderStyleAsItIs()
        {
            // A plain GridControl with DefaultGridProvider goes through the same checks as the
            // sortable grid.
            var plain = new GridControl { Size = new System.Drawing.Size(400, 200) };
            plain.SetGridProvider(new DefaultGridProvider());
            foreach (GridControl grid in new GridControl[] { Grids.Create(new PeopleSource()), plain })
            {
                // The shared header style's font size and back colour are saved, to show
                // afterwards that zoom and dark mode changed only the styles returned per cell.
                StyleInfo header = grid.Model.HeaderStyle;
                float size = header.Font.Size;
                int back = header.BackColorRGB;
                grid.Model.ZoomFactor = 1.1f;
                grid.DarkModeEnabled = true;

                // As the mouse passing over the column headers asks for their styles.
                for (int pass = 0; pass < 2; pass++)
                    for (int col = 0; col < grid.Model.ColumnCount; col++)
                        Assert.Equal(size * 1.1f, grid.GetCellValueStyle(0, col).Font.Size, 3);

                Assert.Equal(size, header.Font.Size);
                Assert.Equal(back, header.BackColorRGB);
            }
        }

        [Fact]
        public void AMovedColumnIsConvertedWithItsOwnStyle()
        {
            var grid = new GridControl { Size = new System.Drawing.Size(400, 200) };
            grid.SetGridProvider(new NumberAndTextProvider());
            grid.Model.ValueConverter = new DefaultCellValueConverter();

            // After ReplaceColumn(1, 0) the text is in column 0 and the number in column 1; the
            // number must keep its own "000" format, so 7 converts to "007".
            grid.Model.ReplaceColumn(1, 0);

            Assert.Equal("x", grid.Model.GetCellValue(0, 1));
            Assert.Equal("007", grid.Model.GetCellValue(1, 1));
        }

        /// <summary>One row: a number shown with three digits, then a text.</summary>
        private sealed class NumberAndTextProvider : IGridDataProvider
        {
            public int GetRowCount() => 1;

            public int GetColumnCount() => 2;

            /// <summary>
            /// Column 0 gives the int 7 and every other column the text "x", whatever the row.
            /// </summary>
            public object GetCellValue(int ColIndex, int RowIndex) => ColIndex == 0 ? (object)7 : "x";

            public int GetRowValue(int RowIndex) => RowIndex;

            /// <summary>
            /// Rejects every edit: it returns false and no new value.
            /// </summary>
            public bool SetCellValue(int ColIndex, int RowIndex, object value, out object newValue)
            {
                newValue = null;
                return false;
            }

            public void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style)
            {
                style.Width = 75;
                // Only column 0 gets the "000" format.
                if (ColIndex == 0)
                    style.Format = "000";
            }

            public void GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style)
            {
            }
        }

        [Fact]
        public void ScrollingDownMovesTheRowsAndScrollingRightTheColumns()
        {
            var grid = new GridControl { Size = new System.Drawing.Size(100, 60) };
            grid.SetGridProvider(new DefaultGridProvider());
            // The start cell is read first, so the checks are relative: ScrollDown(2) moves only
            // the row by 2, and ScrollRight(1) moves only the column by 1.
            GridCell start = grid.Model.LeftTopVisibleCell;

            grid.Model.ScrollDown(2);
            Assert.Equal(start.RowIndex + 2, grid.Model.LeftTopVisibleCell.RowIndex);
            Assert.Equal(start.ColIndex, grid.Model.LeftTopVisibleCell.ColIndex);

            grid.Model.ScrollRight(1);
            Assert.Equal(start.ColIndex + 1, grid.Model.LeftTopVisibleCell.ColIndex);
        }

        /// <summary>The totals footer with its paint pass callable on a bitmap.</summary>
        private sealed class Footer : SeltaTroTotalen
        {
            /// <summary>
            /// OnPaint is protected, so this wrapper calls it with the given Graphics and the
            /// control's client rectangle.
            /// </summary>
            public void PaintFooter(System.Drawing.Graphics graphics) =>
                OnPaint(new System.Windows.Forms.PaintEventArgs(graphics, ClientRectangle));
        }

        /// <summary>
        /// Totaal is non-public, so it is read by reflection; if it were renamed, GetProperty would
        /// return null and the GetValue call would throw.
        /// </summary>
        private static object TotalOf(ColumnTotaal total) =>
            typeof(ColumnTotaal).GetProperty("Totaal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(total);
    }
}
