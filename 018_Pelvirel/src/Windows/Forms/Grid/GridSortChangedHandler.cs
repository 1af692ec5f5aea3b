/*
 * Delegate for sort-changed handlers taking a sender and plain EventArgs.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid
{
    public delegate void GridSortChangedHandler( object sender, EventArgs e );
}
