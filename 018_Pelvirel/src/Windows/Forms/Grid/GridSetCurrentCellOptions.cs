/*
 * Options for setting the current cell: None at zero, or ScrollInView.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public enum GridSetCurrentCellOptions
	{
		None = 0,
		ScrollInView = 1
	}
}
