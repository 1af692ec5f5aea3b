namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Een rij in een SeltaTro control van Source.
    /// </summary>
    public class StyleInfoRow
    {
        public int Index;
        public int RowValue;
        public bool IsSpecial;

        /// <summary>
        /// Alle cells in deze row
        /// </summary>
        public StyleInfoCell[] Cells;
        public StyleInfoCell[] CellsNonFixed;
        /// <summary>
        /// Style pools for Cells and CellsNonFixed; these are plain fields, so filling them and
        /// keeping them in step falls to whoever builds the row.
        /// </summary>
        public StyleInfo[] CellsStyleInfoPool;
        public StyleInfo[] CellsNonFixedStyleInfoPool;
    }
}
