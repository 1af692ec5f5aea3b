namespace Pelvirel.Presentation.Abstractions.Views
{
    /// <summary>
    /// Vertical place of a label's text; framework-neutral, so views compile without Windows Forms.
    /// </summary>
    public enum ContentAlignment
    {
        Top,
        Middle,
        Bottom
    }
}
