/*
 * Converts column widths between stored and on-screen pixels and attaches a lazily created
 * WinForms extension holding a column total.
 */
using System;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public static class ColumnStyleInfoExtension
    {
        /// <summary>
        /// Stored width is screen width divided by DPI factor and zoom, with a zero DPI width
        /// treated as 1: 150 at DPI 1.5 and zoom 1 stores 100, and GetWidthScaledDPI turns 100 back
        /// into 150.
        /// </summary>
        public static void SetWidthScaledDPI(this ColumnStyleInfo c, int value, SizeF dpiFactor) => c.Width = (int)(value / (dpiFactor.Width != 0 ? dpiFactor.Width : 1) / c.Zoom);
        public static int GetWidthScaledDPI(this ColumnStyleInfo c, SizeF dpiFactor) => (int)(c.Width * (dpiFactor.Width != 0 ? dpiFactor.Width : 1) * c.Zoom);
        public static ColumnStyleInfoWinforms GetWinforms(this ColumnStyleInfo c)
        {
            // Any Extension that is not a ColumnStyleInfoWinforms is replaced by a new one.
            if (c.Extension is not ColumnStyleInfoWinforms extension) c.Extension = extension = new();

            return extension;
        }
    }

    public class ColumnStyleInfoWinforms
    {
        public ColumnTotaal ColumnTotaal;
    }

    public class ColumnTotaal
    {
        public Func<object> GetTotaal { get; set; }
        public SeltaTroTotalen TotalenGrid { get; set; }
        internal bool Refresh { get; private set; } = true;
        internal object Totaal { get; set; }

        public void RefreshColumn(bool refresh)
        {
            Refresh = refresh;
            // Only a true refresh invalidates TotalenGrid, which must be set by then.
            if (refresh)
            {
                TotalenGrid.Invalidate();
            }
        }
    }
}
