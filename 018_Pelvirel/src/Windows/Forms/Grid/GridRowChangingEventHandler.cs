/*
 * Delegate type for handlers receiving a sender and GridRowChangingEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridRowChangingEventHandler( object sender, GridRowChangingEventArgs e );
}
