using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace ViewModels;

public record GridViewModelValidationError(string message);

/// <summary>
/// Base class for grid view models.
/// This class manages the collection of entity view models and provides functionality for selecting, creating, and deleting rows.
/// </summary>
public abstract partial class GridViewModel<TRow> : ObservableObject
    where TRow : EntityViewModel
{
    /// <summary>
    /// This event is raised when a property of a grid row has changed.
    /// </summary>
    public event Action<string> OnRowPropertyChangedEvent
    {
        // The handler list lives in a private field so the internal Raise methods can invoke it;
        // subscribers can only add and remove.
        add => onRowPropertyChangedEvent += value;
        remove => onRowPropertyChangedEvent -= value;
    }
    
    /// <summary>
    /// This event is raised when the rows collection changes (e.g. a row is added or removed).
    /// </summary>
    public event Action OnRowsChangedEvent
    {
        add => onRowsChangedEvent += value;
        remove => onRowsChangedEvent -= value;
    }

    /// <summary>
    /// Delegate de functie of aan die wordt uitgevoerd wanneer er een andere actieve row wordt geselecteerd
    /// </summary>
    public Action<TRow>? OnActiveRowChangedAction { get; set; }

    /// <summary>
    /// De rijen die getoond moeten worden als grid
    /// </summary>
    public RangeObservableCollection<TRow> Rows { get; set; } = [];
    /// <summary>
    /// De verwijderde rijen die nog niet zijn opgeslagen, dit wordt gebruikt voor het opslaan van de records.
    /// </summary>
    public List<TRow> _DeletedRows { get; private set; } = [];
    /// <summary>
    /// De geselecteerde rijen, kan gebruikt worden voor bijvoorbeeld het verwijderen van meerdere productieregels tegelijk.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<TRow> _selectedRows = [];
    /// <summary>
    /// De actieve rij, deze wordt getoond in het grid en kan geselecteerd worden door de gebruiker.
    /// </summary>
    [ObservableProperty]
    private TRow? _activeRow;

    public GridViewModel()
    {
        // Only the collection created here is subscribed, so rows must be added to this Rows
        // instance; a collection assigned to Rows later is not hooked.
        Rows.CollectionChanged += Rows_CollectionChanged;
    }

    private Action<string>? onRowPropertyChangedEvent;
    private Action? onRowsChangedEvent;

    /// <summary>
    /// Methode voor het aanmaken van een nieuwe rij, moet overrided worden wanneer lookup-tabellen aan de rij gekoppeld moeten worden.
    /// </summary>
    public virtual void CreateNewRecord()
    {}

    /// <summary>
    /// Methode voor het valideren van de data, moet overrided worden wanneer er validatie moet plaatsvinden voordat de data opslagen wordt.
    /// Geeft meerdere mogelijke validaties terug, dus kan meerdere validaties ophalen.
    /// </summary>
    /// <returns>Validatie fouten medelingen</returns>
    public virtual IEnumerable<GridViewModelValidationError> Validate()
    {
        // check of alles valide is:
        if (Rows.Any(i => i.HasErrors))
            yield return new(Pelvirel.Resources.Er_zijn_nog_errors_aanwezig__u_kunt_nog_niet_opslaan);
    }

    private void Rows_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Only additions hook the row's PropertyChanged; removals and resets fall through to the
        // rows-changed notification.
        if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add && e.NewItems != null)
        {
            var row = e.NewItems[0] as TRow;
            // Handel alle eigenschappen af van rij wanneer deze goed wordt doorgegeven.
            if (row != null)
            {
                // A null property name is passed on as an empty string.
                row.PropertyChanged += (s, args) => RaiseOnRowPropertyChangedEvent(args.PropertyName ?? "");
            }
        }

        // Fires for every kind of change, including each single removal made by
        // RemoveActiveOrSelectedRow.
        RaiseOnRowsChangedEvent();
    }

    internal void RaiseOnRowPropertyChangedEvent(string propName) => onRowPropertyChangedEvent?.Invoke(propName);

    internal void RaiseOnRowsChangedEvent() => onRowsChangedEvent?.Invoke();

    /// <summary>
    /// De verwijderde rijen die nog niet zijn opgeslagen, dit wordt gebruikt voor het opslaan van de records.
    /// </summary>
    public ReadOnlyCollection<TRow> DeletedRows => new(_DeletedRows);

    /// <summary>
    /// Verwijderd de actieve of geselecteerde rij
    /// </summary>
    public void RemoveActiveOrSelectedRow()
    {
        // Selected rows take precedence; the active row is removed only when nothing is selected.
        // Removed rows go to _DeletedRows so saving can delete their records.
        if (SelectedRows.Count > 0)
        {
            // Verwijder de geselecteerde rijen (kan dus meerder zijn).
            foreach (var row in SelectedRows)
            {
                _DeletedRows.Add(row);
                Rows.Remove(row);
            }
            // The loop enumerates SelectedRows while removing from Rows, so SelectedRows is
            // cleared only after the loop ends.
            SelectedRows.Clear();
        }
        else if (ActiveRow != null && Rows.Contains(ActiveRow))
        {
            _DeletedRows.Add(ActiveRow);
            // ActiveRow itself stays set after its row is removed.
            Rows.Remove(ActiveRow);
        }
    }

    /// <summary>
    /// Voegt de actieve rij to aan de verzameling SelectedRows, dit kan gebruikt worden om te voorkomen dat een rij ge-deselecteerd wordt bij het klikken op een andere rij.
    /// </summary>
    public void SelectActiveRow()
    {
        if (ActiveRow != null)
            SelectedRows.Add(ActiveRow);
    }

    /// <summary>
    /// Bool waarde die aangeeft of lookup description kolommen verborgen moeten worden in het grid.
    /// </summary>
    public bool HideLookupDecriptionColumns { get; set; } 

    /// <summary>
    /// Generated hook of the ActiveRow property; it runs after the value changed, also when it
    /// becomes null.
    /// </summary>
    partial void OnActiveRowChanged(TRow? value) => OnActiveRowChangedAction?.Invoke(value);
}
