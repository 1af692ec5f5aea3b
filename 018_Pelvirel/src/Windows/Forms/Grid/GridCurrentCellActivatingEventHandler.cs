/*
 * Delegate type for handlers receiving a sender and GridCurrentCellActivatingEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridCurrentCellActivatingEventHandler( object sender, GridCurrentCellActivatingEventArgs e );
}
