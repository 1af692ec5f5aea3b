/*
 * Delegate for columns-changed handlers taking a sender and plain EventArgs.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid
{
    public delegate void GridColumnsChangedHandler(object sender, EventArgs e);
}
