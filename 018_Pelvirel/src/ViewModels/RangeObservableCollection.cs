using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace ViewModels;

/// <summary>
/// An observable collection that can take many items at once: ReplaceRange and AddRange change the
/// items and tell the listeners once (a Reset), not once per item.
/// </summary>
public class RangeObservableCollection<T> : ObservableCollection<T>
{
    public RangeObservableCollection()
    {
    }

    public RangeObservableCollection(IEnumerable<T> items)
        : base(items)
    {
    }

    /// <summary>Puts items in place of all the current ones.</summary>
    public void ReplaceRange(IEnumerable<T> items)
    {
        List<T> list = items.ToList();
        Items.Clear();
        foreach (T item in list)
            Items.Add(item);
        RaiseReset();
    }

    /// <summary>Adds items after the current ones.</summary>
    public void AddRange(IEnumerable<T> items)
    {
        foreach (T item in items.ToList())
            Items.Add(item);
        RaiseReset();
    }

    private void RaiseReset()
    {
        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }
}
