/*
 * Holds an item of type T with a flag for whether its value was set and a grid row index that
 * defaults to int.MaxValue.
 */
namespace Pelvirel.Data.Architect.Model {
    class AppendingRowItem<T> {
        public T Item;
        public bool HasValueSet = false;
        public int GridRowIndex = int.MaxValue;
    }
}
