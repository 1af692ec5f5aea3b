/*
 * Keeps one read-only instance of each common collection notification, so raising them allocates
 * nothing new.
 */
using System.Collections.Specialized;
using System.ComponentModel;

namespace System.Collections.ObjectModel
{
    /// <summary>
    /// hergebruikte event args voor collectie wijzigingen
    /// </summary>
    internal static class EventArgsCache
    {
        internal static readonly PropertyChangedEventArgs CountPropertyChanged = new PropertyChangedEventArgs("Count");

        /// <summary>
        /// "Item[]" is the name bindings watch to learn that indexed values changed.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IndexerPropertyChanged = new PropertyChangedEventArgs("Item[]");

        /// <summary>
        /// A Reset carries no items, so this one instance serves every reset.
        /// </summary>
        internal static readonly NotifyCollectionChangedEventArgs ResetCollectionChanged = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
    }
}
