/*
 * Declares framework-neutral contracts for a text box, a numeric keypad box and a timer, each a
 * view with change tracking; nullable members allow a value to stay unset.
 */
namespace Pelvirel.Presentation.Abstractions.Views
{
    public interface ITextBox : IView
    {
        string? Text { get; set; }
        bool? Enabled { get; set; }
        int? TextLength { get; }
        void Clear();
        bool Focus();
        void Select();
        void SelectAll();
    }

    public interface INumKeyPadBox : IView
    {
        string? Text { get; set; }
        bool? Enabled { get; set; }
        int? Value { get; set; }
    }

    public interface ITimer : IView
    {
        void Start();
    }
}
