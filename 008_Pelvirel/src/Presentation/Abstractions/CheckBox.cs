/*
 * Declares a check box contract and a view model whose Checked and Enabled are three-state, null
 * meaning unset; HasChanged turns true only on a real change of either.
 */
namespace Pelvirel.Presentation.Abstractions.Views
{
    public interface IFSCheckBox : IView
    {
        bool? Checked { get; set; }
        bool? Enabled { get; set; }
        bool ReadOnly { get; set; }
    }

    /// <summary>
    /// Check box view: a change of Checked or Enabled marks the view changed.
    /// </summary>
    public class CheckBox : IView
    {
        public bool HasChanged { get; set; }

        private bool? isChecked;
        public bool? Checked
        {
            get => isChecked;
            set
            {
                // Setting true over true or null over null leaves the flag alone, while null to
                // false counts as a change.
                if (value != isChecked)
                {
                    isChecked = value;
                    HasChanged = true;
                }
            }
        }

        private bool? enabled;
        public bool? Enabled
        {
            get => enabled;
            set
            {
                if (value != enabled)
                {
                    enabled = value;
                    HasChanged = true;
                }
            }
        }
    }
}
