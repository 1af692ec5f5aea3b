/*
 * Suppresses a component's events through an EventSuppressor and keeps each one in a list.
 * UnsupressAll can then resume them all and empty the list for the next round of suppressions.
 */
using System.ComponentModel;

namespace Pelvirel.CtrlF12
{
    /// <inheritdoc />
    public class ComponentCtrlF12Suppressor<T> : ICtrlF12Suppressor<T> where T : Component
    {
        /// <inheritdoc />
        public void Suppress(T item)
        {
            var suppressor = new Pelvirel.Windows.Forms.EventSuppressor(item);
            suppressor.Suppress();
            EventSuppressors.Add(suppressor);
        }

        /// <inheritdoc />
        public void UnsupressAll()
        {
            EventSuppressors.ForEach(suppressor => suppressor.Resume());
            EventSuppressors.Clear();
        }

        private List<Pelvirel.Windows.Forms.EventSuppressor> EventSuppressors = new();
    }
}
