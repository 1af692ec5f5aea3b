/*
 * Delegate type taking only the sender, with no event arguments.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridRowChangedToEmptyEventHandler( object sender );
}
