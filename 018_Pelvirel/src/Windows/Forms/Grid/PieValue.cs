/*
 * Pairs a numeric value with a colour, for use by pie cells.
 */
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public class PieValue
    {
        public double Value;
        public Color Color;
    }
}
