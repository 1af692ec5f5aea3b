/*
 * Handler that takes a typed request and returns nothing.
 */
namespace Pelvirel.Presentation
{
    public interface IHandler<TRequest> : IHandler
    {
        void Handle(TRequest request);
    }
}
