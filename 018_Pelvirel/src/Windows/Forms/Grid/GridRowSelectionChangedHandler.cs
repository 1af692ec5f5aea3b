/*
 * Delegate for row-selection-changed handlers taking a sender and plain EventArgs.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid
{
	public delegate void GridRowSelectionChangedHandler( object sender, EventArgs e );
}
