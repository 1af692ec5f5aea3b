/*
 * Cell model that remembers the last value passed to SetEditValue and returns it from
 * GetEditValue. While no value has been set, it falls back to the base edit value.
 */
using System.Windows.Forms;

using Pelvirel.Windows.Forms.Popup;

namespace Pelvirel.Windows.Forms.Grid
{
	class LookupCellModel : CellModel
	{
		object _value;

		public LookupCellModel(GridControl parent) : base(parent)
		{
		}

		public override bool CanEdit()
		{
			return (true);
		}

		public override void EndEdit()
		{
			base.EndEdit();
		}

		public override object GetEditValue()
		{
			// A stored null counts as unset, so the base value is returned.
			return (_value != null ? _value : base.GetEditValue());
		}

		public override void SetEditValue(object value)
		{
			_value = value;
			base.SetEditValue(value); 
		}
	}
}
