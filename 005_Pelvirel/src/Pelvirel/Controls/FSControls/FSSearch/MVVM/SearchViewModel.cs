/*
 * Holds the search box state: popup open flag, search text and the options view model. Enter and
 * leave commands toggle IsPopupOpen, and an option click appends that option's modifier to
 * SearchText.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pelvirel.Expressions;

namespace Pelvirel.Controls.FSControls.FSSearch.MVVM
{
  public partial class SearchViewModel : ObservableObject
  {
    // this is the searchpopup view model
    //
    [ObservableProperty]
    private OptionsSearchViewModel _optionsSearchViewModel;

    [ObservableProperty]
    private bool _isPopupOpen;

    [ObservableProperty]
    private string _searchText;

    public void SetWithUltraSearch(FSUltraSearchContext fSUltraSearchContext)
    {
      _optionsSearchViewModel = new OptionsSearchViewModel();
      _optionsSearchViewModel.OptionsViewModels = new ObservableCollection<OptionViewModel>(fSUltraSearchContext.Options.Select(option => new OptionViewModel(option)));
    }

    [RelayCommand]
    public void OptionClicked(OptionViewModel optionViewModel)
    {
      // Example: SearchText "abc" with Modifier "-x" gives "abc -x"; a null SearchText gives "
      // -x".
      SearchText += " " + optionViewModel.Modifier;
    }

    [RelayCommand]
    public void OnEnter()
    {
      IsPopupOpen = true;
    }

    [RelayCommand]
    public void OnLeave()
    {
      IsPopupOpen = false;
    }
  }
}
