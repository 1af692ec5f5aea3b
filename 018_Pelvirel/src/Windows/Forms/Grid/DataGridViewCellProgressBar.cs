/*
 * Chooses how grid cells holding a progress value are coloured. ProgressBarCellModel is a cell
 * model that ignores key presses and reports itself as not text based. ColorPerRangeHelper keeps a
 * dictionary of inclusive value ranges, keyed by each range's upper cap. A caller builds the
 * helper and fills the dictionary with one of the Init methods. It may then recolour ranges, and
 * calls GetColorPerRange for each cell value.
 */
using Pelvirel.UILibrary;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// A cell model which displays a progress bar.
    /// </summary>
    public class ProgressBarCellModel : CellModel
    {
        /// <summary>
        /// Creates a new instance of the ProgressBarCellModel class.
        /// </summary>
        /// <param name="parent"></param>
        public ProgressBarCellModel(GridControl parent) : base(parent) { }

        /// <summary>
        /// Invoked when a key is pressed in a cell and the operating system's response to the pressing of a character key is required
        /// </summary>
        /// <param name="e">A System.Windows.Forms.KeyPressEventArgs that contains the event data.</param>
        public override void OnKeyPress(KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Gets a value indicating whether the cell model is text based. If true, appends will be handled
        /// by the control and performed by setting the value ToString() + append
        /// </summary>
        public override bool IsTextBased => false;
    }

    /// <summary>
    /// Range caps are compared with the raw cell value, not scaled by ProgressBarMaxValue, so they
    /// only line up with percentages when the maximum is 100.
    /// </summary>
    public class ColorPerRangeHelper
    {
        public int ProgressBarMaxValue { get; set; }

        public class ColorPerRange
        {
            public int MinCap { get; set; }
            public int MaxCap { get; set; }
            public Color RangeColor { get; set; }
        }

        public Color DefaultColor { get; set; } = Color.Green;

        /// <summary>
        /// Keys are the range's MaxCap (25, 50, 75, 99). Each fill method uses Add, so filling the
        /// same helper twice throws an ArgumentException on the repeated keys.
        /// </summary>
        public Dictionary<int, ColorPerRange> coloursPerRange = new Dictionary<int, ColorPerRange>();

        public ColorPerRangeHelper(int[] ranges, int BarMaxValue)
        {
            ProgressBarMaxValue = BarMaxValue;
            InitRanges(ranges);
        }

        /// <summary>
        /// Leaves the dictionary empty, so GetColorPerRange returns DefaultColor until a fill
        /// method is called.
        /// </summary>
        public ColorPerRangeHelper(int barMaxValue)
        {
            ProgressBarMaxValue = barMaxValue;
        }

        public void InitRanges(int[] ranges)
        {
            // A 0 in the array adds one range covering 0 to 99 with no colour and ignores every
            // other entry. Values there fall back to DefaultColor unless a colour is assigned
            // later.
            if (ranges.Contains(0))
            {
                coloursPerRange.Add(0, new ColorPerRange() { MinCap = 0, MaxCap = 99 });
                return;
            }

            // Only the listed caps are added, so gaps are possible: with { 25, 99 }, a value of 40
            // matches no range and gets DefaultColor.
            if (ranges.Contains(25))
            {
                coloursPerRange.Add(25, new ColorPerRange() { MinCap = 0, MaxCap = 25, RangeColor = Color.Red });
            }

            if (ranges.Contains(50))
            {
                coloursPerRange.Add(50, new ColorPerRange() { MinCap = 26, MaxCap = 50, RangeColor = Color.Orange });
            }

            if (ranges.Contains(75))
            {
                coloursPerRange.Add(75, new ColorPerRange() { MinCap = 51, MaxCap = 75, RangeColor = Color.Yellow });
            }

            if (ranges.Contains(99))
            {
                coloursPerRange.Add(99, new ColorPerRange() { MinCap = 76, MaxCap = 99, RangeColor = Color.LightGreen });
            }
        }

        public void InitRangesBasic()
        {
            coloursPerRange.Add(25, new ColorPerRange() { MinCap = 0, MaxCap = 25, RangeColor = Color.Red });
            coloursPerRange.Add(50, new ColorPerRange() { MinCap = 26, MaxCap = 50, RangeColor = Color.Orange });
            coloursPerRange.Add(75, new ColorPerRange() { MinCap = 51, MaxCap = 75, RangeColor = Color.Yellow });
            coloursPerRange.Add(99, new ColorPerRange() { MinCap = 76, MaxCap = 99, RangeColor = Color.LightGreen });
        }

        /// <summary>
        /// Same ranges as InitRangesBasic with the colour order flipped, so low values show green
        /// and high values show red.
        /// </summary>
        public void InitRangesBasicReversed()
        {
            coloursPerRange.Add(25, new ColorPerRange() { MinCap = 0, MaxCap = 25, RangeColor = Color.LightGreen });
            coloursPerRange.Add(50, new ColorPerRange() { MinCap = 26, MaxCap = 50, RangeColor = Color.Yellow });
            coloursPerRange.Add(75, new ColorPerRange() { MinCap = 51, MaxCap = 75, RangeColor = Color.Orange });
            coloursPerRange.Add(99, new ColorPerRange() { MinCap = 76, MaxCap = 99, RangeColor = Color.Red });
        }

        /// <summary>
        /// Does nothing when the dictionary is empty; the entries are mutated in place.
        /// </summary>
        public void AddColorToAllRanges(Color color)
        {
            foreach (var range in coloursPerRange)
            {
                range.Value.RangeColor = color;
            }
        }

        /// <summary>
        /// Keys not present in the dictionary are silently ignored.
        /// </summary>
        public void AddColorToASpecificRange(Color color, int rangeKey)
        {
            if (coloursPerRange.ContainsKey(rangeKey))
            {
                coloursPerRange[rangeKey].RangeColor = color;
            }
        }

        /// <summary>
        /// Example with max 100 and InitRangesBasic: 40 falls in 26 to 50 and gives Orange, 100
        /// gives DefaultColor, and 120 matches no range and also gives DefaultColor.
        /// </summary>
        public Color GetColorPerRange(int currentCellValue, bool IsEindControleColumn = false)
        {
            Color returnColor = DefaultColor;
            // A value equal to the maximum skips the range lookup entirely, even if a range would
            // contain it.
            if (currentCellValue == ProgressBarMaxValue)
            {
                returnColor = DefaultColor;
                if (IsEindControleColumn)
                {
                    returnColor = Color.FromArgb(167, 239, 119);
                }
            }

            if (currentCellValue != ProgressBarMaxValue && coloursPerRange.Any(c => currentCellValue >= c.Value.MinCap && currentCellValue <= c.Value.MaxCap))
            {
                // The basic range sets don't overlap, so at most one entry matches and dictionary
                // order doesn't change the result.
                var range = coloursPerRange.Where(c => currentCellValue >= c.Value.MinCap && currentCellValue <= c.Value.MaxCap).First();

                if (currentCellValue >= range.Value.MinCap && currentCellValue <= range.Value.MaxCap)
                {
                    // A range left at Color.Empty, such as the 0 to 99 range from InitRanges,
                    // keeps DefaultColor.
                    if (!range.Value.RangeColor.IsEmpty)
                        returnColor = range.Value.RangeColor;
                }
            }

            return returnColor;
        }
    }
}
