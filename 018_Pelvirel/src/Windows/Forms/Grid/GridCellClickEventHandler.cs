namespace Pelvirel.Windows.Forms.Grid
{
	/// <summary>
	/// Delegate type for handlers receiving a sender and GridCellClickEventArgs.
	/// </summary>
	public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);
}
