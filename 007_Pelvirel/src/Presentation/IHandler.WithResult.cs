/*
 * Handler that returns a result and is given a default value alongside the request.
 */
namespace Pelvirel.Presentation
{
    public interface IHandler<TRequest, TResult> : IHandler
    {
        TResult Handle(TRequest request, TResult defaultValue);
    }
}
