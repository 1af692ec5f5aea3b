using System.Collections;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// The calls the grid makes in forms its classes do not have: a painter finalising a style without
    /// row value, a LINQ query over a Hashtable's values, blank-text checks on strings.
    /// </summary>
    public static class GridExtensions
    {
        extension(GridModel model)
        {
            /// <summary>Finalises a cell's style; the row value and special state are read from the model.</summary>
            public void FinalizeCellStyleInfo(int colIndex, int rowIndex, StyleInfo style) =>
                model.FinalizeCellStyleInfo(colIndex, rowIndex, style, null, null);
        }

        extension(ICollection source)
        {
            /// <summary>Lets a query expression run over a non-generic collection.</summary>
            public IEnumerable<TResult> Select<TResult>(Func<object, TResult> selector)
            {
                foreach (object item in source)
                    yield return selector(item);
            }
        }

        extension(ArrayList list)
        {
            /// <summary>True when an item (taken as T) meets the predicate.</summary>
            public bool Contains<T>(Func<T, bool> predicate)
            {
                foreach (object item in list)
                    if (predicate((T)item))
                        return true;
                return false;
            }
        }

        extension(GridState)
        {
            public static bool operator ==(GridState state, GridGridState other) => (int)state == (int)other;
            public static bool operator !=(GridState state, GridGridState other) => (int)state != (int)other;
        }

        extension(string text)
        {
            public bool IsNullOrWhiteSpace() => string.IsNullOrWhiteSpace(text);
        }
    }
}
