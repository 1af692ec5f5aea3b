/*
 * Delegate type for handlers receiving a sender and GridCurrentCellEndEditEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridCurrentCellEndEditEventHandler( object sender, GridCurrentCellEndEditEventArgs e );
}
