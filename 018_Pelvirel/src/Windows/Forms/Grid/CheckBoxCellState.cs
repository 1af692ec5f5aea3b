/*
 * Two check box cell states; Highlight is zero, so it is the default.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public enum CheckBoxCellState
    {
        Highlight = 0,
        Default = 1
    }
}
