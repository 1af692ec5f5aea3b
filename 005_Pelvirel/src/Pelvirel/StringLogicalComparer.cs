using System.Collections;

namespace Pelvirel
{
    /// <summary>
    /// Compares texts the way people read them: runs of digits by their number, so "item 9" comes
    /// before "item 10"; the rest by the current culture, ignoring case.
    /// </summary>
    public class StringLogicalComparer : IComparer
    {
        public virtual int Compare(object x, object y) => Compare(x?.ToString(), y?.ToString());

        public static int Compare(string x, string y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;

            int ix = 0, iy = 0;
            while (ix < x.Length && iy < y.Length)
            {
                if (char.IsDigit(x[ix]) && char.IsDigit(y[iy]))
                {
                    int sx = ix, sy = iy;
                    while (ix < x.Length && char.IsDigit(x[ix])) ix++;
                    while (iy < y.Length && char.IsDigit(y[iy])) iy++;
                    string nx = x.Substring(sx, ix - sx).TrimStart('0');
                    string ny = y.Substring(sy, iy - sy).TrimStart('0');
                    // More digits (without leading zeros) is the larger number; same length
                    // compares digit by digit.
                    int result = nx.Length != ny.Length ? nx.Length.CompareTo(ny.Length) : string.CompareOrdinal(nx, ny);
                    if (result != 0)
                        return result;
                }
                else
                {
                    int sx = ix, sy = iy;
                    while (ix < x.Length && !char.IsDigit(x[ix])) ix++;
                    while (iy < y.Length && !char.IsDigit(y[iy])) iy++;
                    int result = string.Compare(x.Substring(sx, ix - sx), y.Substring(sy, iy - sy), StringComparison.CurrentCultureIgnoreCase);
                    if (result != 0)
                        return result;
                }
            }
            return (x.Length - ix).CompareTo(y.Length - iy);
        }
    }
}
