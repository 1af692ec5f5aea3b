/*
 * Handles an HTTP listener context and returns a boolean asynchronously.
 */
namespace Pelvirel.Net.Http.Handlers
{
    using System.Net;
    using System.Threading.Tasks;

    internal interface IRequestHandler
    {
        Task<bool> Handle(HttpListenerContext context);
    }
}
