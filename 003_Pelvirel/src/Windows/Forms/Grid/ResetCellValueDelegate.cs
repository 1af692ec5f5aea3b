/*
 * Declares a callback type that takes no arguments and returns nothing.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public delegate void ResetCellValueDelegate();
}
