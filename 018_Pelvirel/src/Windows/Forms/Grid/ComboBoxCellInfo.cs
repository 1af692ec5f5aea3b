/*
 * Holds the items and preselected value a combo box cell hands to its popup; the lookup
 * constructor maps each lookup entry to a ListBoxItem of display text and value.
 */
using System.Linq;

using Pelvirel.Settings.Lookup;
using Pelvirel.Windows.Forms.Popup;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ComboBoxCellInfo : CellTypeInfo
    {
        public ListBoxItem[] Items;
        public object SelectedValue;

        public ComboBoxCellInfo(ListBoxItem[] items)
        {
            Items = items;
        }

        public ComboBoxCellInfo(ILookup lookup)
        {
            Items = lookup.GetItems().Select(i => new ListBoxItem(i.DisplayText, i.Value)).ToArray();
        }
    }
}
