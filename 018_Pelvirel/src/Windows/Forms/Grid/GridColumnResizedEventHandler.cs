/*
 * Delegate for column-resized handlers taking a sender and plain EventArgs.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid
{
    public delegate void GridColumnResizedHandler(object sender, EventArgs e);
}
