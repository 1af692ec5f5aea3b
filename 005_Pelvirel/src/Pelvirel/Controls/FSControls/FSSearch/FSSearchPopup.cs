/*
 * Shows option view models as clickable labels in the popup's second tab and keeps that list in
 * step with their collection. SetOptions builds the list through CreateBoundListView, which fills
 * the panel once and then subscribes to CollectionChanged for later adds, removes and resets. Each
 * label carries its option in Tag, so removals can find it again. Clicking a label passes its
 * option to the callback stored by SetOptions.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Pelvirel.Controls.FSControls.FSSearch.MVVM;

namespace Pelvirel.Controls.FSControls.FSSearch
{
  public partial class FSSearchPopup : UserControl
  {
    private ToolTip _toolTip;

    public FSSearchPopup()
    {
      InitializeComponent();
      _toolTip = new ToolTip();
    }

    public void SetOptions(OptionsSearchViewModel optionsSearchViewModel, Action<OptionViewModel> OnOptionClicked)
    {
      Control listView = CreateBoundListView(optionsSearchViewModel.OptionsViewModels);

      tabPage2.Controls.Add(listView);
      listView.Dock = DockStyle.Fill;

      // Label click handlers read this field at click time, not when the label is made, so a later
      // SetOptions call changes the callback for every existing label.
      _onOptionClicked = OnOptionClicked;
    }

    private Action<OptionViewModel>? _onOptionClicked;

    public Control CreateBoundListView(ObservableCollection<OptionViewModel> optionsViewModels)
    {
      // create the list with the items.
      //
      var listView = new FSVirtualStackPanel { BackColor = Color.Pink };

      PopulateListView(listView, optionsViewModels);

      // Subscribe to changes in the list and describe what will happen with the list view when collection changes.
      // Use an anonymous delegate to pass the listView to the method.
      //
      optionsViewModels.CollectionChanged += (sender, e) => OnCollectionChanged(listView, e);

      return listView;
    }

    private void PopulateListView(FSVirtualStackPanel listView, ObservableCollection<OptionViewModel> optionsViewModels)
    {
      List<Control> controls = new List<Control>();

      foreach (var option in optionsViewModels)
      {
        Control listItem = GenerateListControl(option);

        controls.Add(listItem);
      }

      // Initial items go in through SetControls, while later additions in OnCollectionChanged are
      // added straight to listView.Controls.
      listView.SetControls(controls);
    }

    private Control GenerateListControl(OptionViewModel option)
    {
      Label label = new Label
      {
        Tag = option,
      };

      // Label text follows Modifier whenever the option raises PropertyChanged for it.
      label.DataBindings.Add(new System.Windows.Forms.Binding("Text", option, "Modifier") { ControlUpdateMode = ControlUpdateMode.OnPropertyChanged });

      label.MouseHover += (_, __) =>
      {
        // Built on each hover, so it shows the current Uitleg above the current Voorbeeld, e.g.
        // "a" and "b" give "a" and then "b" on the next line.
        var text = option.Uitleg + "\n" + option.Voorbeeld;

        _toolTip.SetToolTip(label, text);
      };

      label.Click += (_, __) =>
      {
        _onOptionClicked?.Invoke(option);
      };

      return label;
    }

    private void OnCollectionChanged(FSVirtualStackPanel listView, NotifyCollectionChangedEventArgs e)
    {
      // Reset empties the panel without refilling it from the collection, and Replace leaves
      // existing labels as they are.
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
          foreach (OptionViewModel newItem in e.NewItems)
          {
            Control listControl = GenerateListControl(newItem);
            listView.Controls.Add(listControl);
          }
          break;

        case NotifyCollectionChangedAction.Remove:
          foreach (OptionViewModel oldItem in e.OldItems)
          {
            var itemToRemove = FindListViewItem(listView, oldItem);

            if (itemToRemove != null)
              listView.Controls.Remove(itemToRemove);
          }
          break;

        case NotifyCollectionChangedAction.Replace:
          break;

        case NotifyCollectionChangedAction.Reset:
          listView.Controls.Clear();
          break;
      }
    }

    private static Control? FindListViewItem(FSVirtualStackPanel? listView, OptionViewModel optionVM)
    {
      foreach (Control item in listView.Controls)
      {
        // Tag is typed object, so == compares references: only the same OptionViewModel instance
        // matches, not one with equal values.
        if (item.Tag == optionVM)
        {
          return item;
        }
      }
      return null; // Item not found
    }
  }
}
