/*
 * Text with a colour that orders by Text only; comparing against another type throws on the cast.
 */
using System;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public struct ColorWithTextValue : System.IComparable
    {
        public string Text { get; set; }
        public Color Color { get; set; }

        public int CompareTo(object obj) => Text.CompareTo(((ColorWithTextValue)obj).Text);
    }
}
