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

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Whether the user may sort a column by its header. ColumnStyleInfo (built from 003) has no such
    /// field, so the value is kept beside each column; a column is sortable until set otherwise.
    /// </summary>
    public static class ColumnSortableExtension
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<ColumnStyleInfo, object> notSortable =
            new System.Runtime.CompilerServices.ConditionalWeakTable<ColumnStyleInfo, object>();

        extension(ColumnStyleInfo column)
        {
            public bool Sortable
            {
                get => !notSortable.TryGetValue(column, out _);
                set
                {
                    notSortable.Remove(column);
                    if (!value)
                        notSortable.Add(column, null);
                }
            }
        }
    }
}

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// What the grid keeps beside two types of 003 that have no place for it: the Windows font made for
    /// a grid font (Tag), and the row a computed column's value is asked for (GetCellValue2Input.RowIndex).
    /// </summary>
    public static class ViewTypeExtensions
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Pelvirel.Application.Views.GridControl.Styles.Font, object> fontTags =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Pelvirel.Application.Views.GridControl.Styles.Font, object>();

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<ColumnStyleInfo.GetCellValue2Input, object> inputRows =
            new System.Runtime.CompilerServices.ConditionalWeakTable<ColumnStyleInfo.GetCellValue2Input, object>();

        extension(Pelvirel.Application.Views.GridControl.Styles.Font font)
        {
            /// <summary>The Windows font the painters made for this font, or null.</summary>
            public object Tag
            {
                get => fontTags.TryGetValue(font, out object tag) ? tag : null;
                set
                {
                    fontTags.Remove(font);
                    if (value != null)
                        fontTags.Add(font, value);
                }
            }
        }

        extension(ColumnStyleInfo.GetCellValue2Input input)
        {
            /// <summary>The grid row the value is asked for.</summary>
            public int RowIndex
            {
                get => inputRows.TryGetValue(input, out object row) ? (int)row : 0;
                set
                {
                    inputRows.Remove(input);
                    inputRows.Add(input, value);
                }
            }
        }
    }
}
