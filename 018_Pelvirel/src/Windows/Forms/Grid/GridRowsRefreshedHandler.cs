/*
 * Delegate for rows-refreshed handlers taking a sender and plain EventArgs.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridRowsRefreshedHandler( object sender, EventArgs e );
}
