/*
 * Delegate type for handlers receiving a sender and GridCurrentCellStartEditEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridCurrentCellStartEditEventHandler( object sender, GridCurrentCellStartEditEventArgs e );
}
