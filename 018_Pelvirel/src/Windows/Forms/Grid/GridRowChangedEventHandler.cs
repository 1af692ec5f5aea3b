/*
 * Delegate type for handlers receiving a sender and GridRowChangedEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridRowChangedEventHandler( object sender, GridRowChangedEventArgs e );
}
