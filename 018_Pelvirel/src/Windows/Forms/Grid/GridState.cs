/*
 * Six grid states; Viewing comes first, so it is the default value.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public enum GridState
	{
		Viewing,
		Editing,
		Validating,
		Selecting,
		ColumnSizing,
		ColumnReplacing
	}
}
