/*
 * Holds the option collection that FSSearchPopup renders as labels in its options tab.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Pelvirel.Controls.FSControls.FSSearch.MVVM
{
  public partial class OptionsSearchViewModel : ObservableObject
  {
    [ObservableProperty]
    private ObservableCollection<OptionViewModel> _optionsViewModels;
  }
}
