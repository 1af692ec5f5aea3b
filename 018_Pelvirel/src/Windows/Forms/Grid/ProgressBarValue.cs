/*
 * Holds a cell's progress bar as a maximum, current value and colour; the percentage Progress
 * orders values, so such cells sort by how far they are done.
 */
using System;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    //-----------------------------------------------------------------------------
    // ProgressBarValue represents the property of the progressbar inside a Cell

    public struct ProgressBarValue : IComparable
    {
        public int MaxValue;
        public int CurrentValue;
        public Color BarColor;
        public double Progress
        {
            // Percentage of the maximum, computed in double: 30 of 120 gives 25.0.
            get { return (this.CurrentValue * 100.0) / this.MaxValue; }
        }
        public int CompareTo(object obj)
        {
            double val = Progress;
            return val.CompareTo(((ProgressBarValue)obj).Progress);
        }
    }
}
