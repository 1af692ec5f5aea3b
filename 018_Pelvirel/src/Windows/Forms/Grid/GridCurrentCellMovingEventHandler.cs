/*
 * Delegate type for handlers receiving a sender and GridCurrentCellMovingEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridCurrentCellMovingEventHandler( object sender, GridCurrentCellMovingEventArgs e );
}
