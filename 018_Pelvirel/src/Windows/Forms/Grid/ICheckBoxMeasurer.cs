/*
 * Contracts that compute a check box rectangle from a top-left point and size, one variant also
 * taking the cell's style.
 */
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public interface ICheckBoxMeasurer
    {
        System.Drawing.Rectangle GetCheckBoxBoundary(System.Drawing.Point leftTop, System.Drawing.Size size);
    }

    public interface ICheckBoxMeasurerAdvansed
    {
        System.Drawing.Rectangle GetCheckBoxBoundary(System.Drawing.Point leftTop, System.Drawing.Size size, StyleInfo cellStyle);
    }
}
