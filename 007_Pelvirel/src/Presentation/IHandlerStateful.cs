namespace Pelvirel.Presentation
{
    /// <summary>
    /// Common base of the response handlers, whatever their request and result types.
    /// </summary>
    public interface IHandler
    {
    }

    /// <summary>
    /// A handler that keeps state between responses: the repository caches it per response type.
    /// </summary>
    public interface IHandlerStateful
    {
    }
}
