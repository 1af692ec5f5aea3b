namespace Pelvirel
{
    /// <summary>
    /// A grid position handed to data sources by ref: X is the column and Y the row, so a source may
    /// move the active cell after an edit.
    /// </summary>
    public struct FSPoint
    {
        public FSPoint(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }

        public override string ToString() => $"{{X={X},Y={Y}}}";
    }
}
