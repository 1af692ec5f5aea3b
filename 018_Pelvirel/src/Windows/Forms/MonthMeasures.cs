namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// Where a month calendar draws its parts: the size of one month block, of one day cell, the
    /// left-top of the first day cell within a month, and where the block of months starts in the
    /// control (centred, as the calendar centres them).
    /// </summary>
    public class MonthMeasures
    {
        public MonthMeasures(Size cellSize, Point leftTopFirstCell, Size monthSize)
        {
            CellSize = cellSize;
            LeftTopFirstCell = leftTopFirstCell;
            MonthSize = monthSize;
        }

        /// <summary>The measures of the standard month calendar: 7 x 6 day cells under a title and a row of weekday names.</summary>
        public static MonthMeasures CreateMonthMeasure()
        {
            var cell = new Size(31, 19);
            var leftTop = new Point(4, 2 * cell.Height + 6);
            var month = new Size(7 * cell.Width + 2 * leftTop.X, leftTop.Y + 6 * cell.Height + 6);
            return new MonthMeasures(cell, leftTop, month);
        }

        public Size CellSize { get; }
        public Point LeftTopFirstCell { get; }
        public Size MonthSize { get; }

        /// <summary>The left-top of a block of dimensions (months across x down) centred in the client area, never left of or above it.</summary>
        public Point GetLeftTop(Rectangle client, Size dimensions)
        {
            int width = dimensions.Width * MonthSize.Width;
            int height = dimensions.Height * MonthSize.Height;
            return new Point(client.Left + Math.Max(0, (client.Width - width) / 2), client.Top + Math.Max(0, (client.Height - height) / 2));
        }
    }
}
