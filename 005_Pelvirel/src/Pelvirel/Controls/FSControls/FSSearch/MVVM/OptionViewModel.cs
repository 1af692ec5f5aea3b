/*
 * Exposes one Optie as four observable strings for binding; values are read once in the
 * constructor and nothing here follows later changes to the Optie.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pelvirel.Expressions;

namespace Pelvirel.Controls.FSControls.FSSearch.MVVM
{
  public partial class OptionViewModel : ObservableObject
  {
    [ObservableProperty]
    private string _modifier;

    [ObservableProperty]
    private string _actie;

    [ObservableProperty]
    private string _voorbeeld;

    [ObservableProperty]
    private string _uitleg;

    public OptionViewModel(Optie option)
    {
      Modifier = option.Modifier;
      Actie = option.actie;
      Voorbeeld = option.Voorbeeld;
      Uitleg = option.uitleg;
    }
  }
}
