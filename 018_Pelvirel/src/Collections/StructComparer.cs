using System.Collections;
using System.Globalization;
using System.Reflection;

namespace Pelvirel.Collections
{
    /// <summary>
    /// Compares two records on up to ten sort keys, read from their properties ToSortOn, ToSortOn2 …
    /// ToSortOn10. Only the keys named by keyIndices take part, in that order, each in the direction
    /// sortOrders gives it (Descending turns the comparison round). A null key sorts before every value
    /// when handleNullAsMin is set, after it otherwise. With Cache set the key properties are looked up
    /// once per record type.
    /// </summary>
    public class StructComparer : IComparer
    {
        private readonly SortOrder[] sortOrders;
        private readonly bool handleNullAsMin;
        private readonly int[] keyIndices;
        private readonly Dictionary<System.Type, PropertyInfo[]> keyCache = new Dictionary<System.Type, PropertyInfo[]>();

        public StructComparer(SortOrder[] sortOrders, bool handleNullAsMin, int[] keyIndices)
        {
            this.sortOrders = sortOrders ?? new SortOrder[0];
            this.handleNullAsMin = handleNullAsMin;
            this.keyIndices = keyIndices ?? new[] { 0 };
        }

        public bool Cache { get; set; }

        public int Compare(object x, object y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return handleNullAsMin ? -1 : 1;
            if (y == null)
                return handleNullAsMin ? 1 : -1;

            PropertyInfo[] xKeys = GetKeys(x.GetType());
            PropertyInfo[] yKeys = GetKeys(y.GetType());
            for (int i = 0; i < keyIndices.Length; i++)
            {
                int key = keyIndices[i];
                if (key < 0 || key >= xKeys.Length || key >= yKeys.Length || xKeys[key] == null || yKeys[key] == null)
                    continue;
                int result = CompareValues(xKeys[key].GetValue(x), yKeys[key].GetValue(y));
                SortOrder order = i < sortOrders.Length ? sortOrders[i] : (sortOrders.Length > 0 ? sortOrders[sortOrders.Length - 1] : SortOrder.Ascending);
                if (order == SortOrder.Descending)
                    result = -result;
                if (result != 0)
                    return result;
            }
            return 0;
        }

        /// <summary>Orders two key values: nulls first (or last), numbers by value, otherwise by their own order or their text.</summary>
        private int CompareValues(object a, object b)
        {
            if (a == null || a == DBNull.Value)
                return b == null || b == DBNull.Value ? 0 : (handleNullAsMin ? -1 : 1);
            if (b == null || b == DBNull.Value)
                return handleNullAsMin ? 1 : -1;

            if (a.GetType() == b.GetType() && a is IComparable comparable)
                return comparable.CompareTo(b);
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object value) =>
            value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte || value is uint || value is ulong || value is ushort;

        private PropertyInfo[] GetKeys(System.Type type)
        {
            if (Cache && keyCache.TryGetValue(type, out PropertyInfo[] cached))
                return cached;
            var keys = new PropertyInfo[10];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = type.GetProperty(i == 0 ? "ToSortOn" : "ToSortOn" + (i + 1), BindingFlags.Public | BindingFlags.Instance);
            if (Cache)
                keyCache[type] = keys;
            return keys;
        }
    }

    /// <summary>Lets a non-generic comparer compare the items of a typed list.</summary>
    public class ComparerGeneric<T> : IComparer<T>
    {
        private readonly IComparer comparer;

        public ComparerGeneric(IComparer comparer)
        {
            this.comparer = comparer;
        }

        public int Compare(T x, T y) => comparer.Compare(x, y);
    }
}
