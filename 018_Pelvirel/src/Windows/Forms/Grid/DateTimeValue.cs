/*
 * Date-time with a colour that orders by Value only; comparing against another type throws on the
 * cast.
 */
using System;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public struct DateTimeValue : System.IComparable
    {
        public DateTime Value { get; set; }
        public Color Color { get; set; }

        public int CompareTo(object obj) => Value.CompareTo(((DateTimeValue)obj).Value);
    }
}
