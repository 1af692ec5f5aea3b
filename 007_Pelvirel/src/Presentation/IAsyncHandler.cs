/*
 * Asynchronous handler that is given a default value alongside each request.
 */
namespace Pelvirel.Presentation
{
    using System.Threading.Tasks;

    public interface IAsyncHandler<TRequest, TResult> : IHandler
    {
        Task<TResult> HandleAsync(TRequest request, TResult defaultValue);
    }
}
