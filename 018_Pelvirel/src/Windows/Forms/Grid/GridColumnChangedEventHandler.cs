/*
 * Delegate for column-replaced handlers taking a sender and plain EventArgs.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid
{
    public delegate void GridColumnReplacedHandler(object sender, EventArgs e);
}
