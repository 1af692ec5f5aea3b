/*
 * A CheckBox that implements IFSCheckBox and stores a ReadOnly flag as a plain property.
 */
using Pelvirel.Presentation.Abstractions.Views;

namespace Pelvirel.Application.Views
{
    public class FSCheckBox : CheckBox, IFSCheckBox
    {
        public bool ReadOnly { get; set; }
    }
}
