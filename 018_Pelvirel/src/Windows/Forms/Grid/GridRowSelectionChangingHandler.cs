/*
 * Delegate type for handlers receiving a sender and GridRowSelectionChangingEventArgs.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridRowSelectionChangingHandler( object sender, GridRowSelectionChangingEventArgs e );
}
