/*
 * Carries four optional toolbar visibility flags matching the control's Show properties; each
 * defaults to null when its argument is omitted and is set only through the constructor, so values
 * stay fixed after construction.
 */
namespace Pelvirel.Grid.Controls;

public class SeltaTroControlButtonInitValues
{
    public bool? ShowSearchBar { get; private set; }
    public bool? ShowAddButton { get; private set; }
    public bool? ShowRemoveButton { get; private set; }
    public bool? ShowAdvancedSearchButton { get; private set; }

    public SeltaTroControlButtonInitValues(bool? showSearchBar = null, bool? showAddButton = null, bool? showRemoveButton = null, bool? showAdvancedSearchButton = null)
    {
        this.ShowSearchBar = showSearchBar;
        this.ShowAddButton = showAddButton;
        this.ShowRemoveButton = showRemoveButton;
        this.ShowAdvancedSearchButton = showAdvancedSearchButton;
    }
}
