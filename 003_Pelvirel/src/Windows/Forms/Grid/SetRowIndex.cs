/*
 * Declares a callback type that takes a row index and returns nothing.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public delegate void SetRowIndex(int rowIndex);
}
