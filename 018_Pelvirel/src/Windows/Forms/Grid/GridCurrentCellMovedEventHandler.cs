/*
 * Delegate type for handlers receiving a sender and GridCurrentCellMovedEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridCurrentCellMovedEventHandler( object sender, GridCurrentCellMovedEventArgs e );
}
