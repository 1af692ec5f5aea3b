namespace Pelvirel.Presentation.Abstractions.Views
{
    public interface ILabel : IView
    {
        string? Text { get; set; }
        bool? Visible { get; set; }
        ContentAlignment? TextAlign { get; set; }
        void Invalidate();
    }

    /// <summary>
    /// A label that may opt out of the theme colours; null leaves the choice to the screen.
    /// </summary>
    public interface IFSLabel : ILabel
    {
        bool? GeenThemeColors { get; set; }
    }
}
