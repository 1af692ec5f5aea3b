using CommunityToolkit.Mvvm.ComponentModel;

namespace Pelvirel.Controls.FSControls.FSSearch.MVVM
{
  public partial class ResentSearchViewModel : ObservableObject
  {
  }
}
