namespace Pelvirel.Presentation.Abstractions.Views
{
    /// <summary>
    /// A view model sent between presenter and screen. HasChanged tells whether it holds a change
    /// that has not been sent yet; the JSON contract resolvers write only changed views.
    /// </summary>
    public interface IView
    {
        bool HasChanged { get; set; }
    }
}
