/*
 * Declares a button contract and a button view model whose setters raise HasChanged only when Text
 * or Enabled receives a different value, so assigning the same state again marks nothing to send.
 */
namespace Pelvirel.Presentation.Abstractions.Views
{
    public interface IFSButton : IView
    {
        string? Text { get; set; }
        bool? Enabled { get; set; }
        Keys ShortCutKey { get; set; }
    }

    /// <summary>
    /// Button view: a change of Text or Enabled marks the view changed.
    /// </summary>
    public class Button : IView
    {
        public bool HasChanged { get; set; }

        private string? text;
        public string? Text
        {
            get => text;
            set
            {
                // Lifted comparison: null against null counts as equal, so assigning null twice is
                // no change.
                if (value != text)
                {
                    text = value;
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
