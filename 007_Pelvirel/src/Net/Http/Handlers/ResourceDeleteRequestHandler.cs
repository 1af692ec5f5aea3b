/*
 * Claims DELETE requests under /api/resource/ and has RequestHandlers.HandleResourceDelete dispose
 * the addressed resource, using the global session when none was given. Once a request is claimed
 * it returns true, and any failure is reported only through the status code.
 */
using System.Net;
using System.Threading.Tasks;
using Pelvirel.Application;

namespace Pelvirel.Net.Http.Handlers
{
    internal class ResourceDeleteRequestHandler : IRequestHandler
    {
        private readonly ISession session;

        public ResourceDeleteRequestHandler(ISession session = null)
        {
            this.session = session;
        }

        public Task<bool> Handle(HttpListenerContext context)
        {
            if (!context.Request.RawUrl.StartsWith("/api/resource/") || context.Request.HttpMethod != "DELETE")
            {
                return Task.FromResult(false);
            }

            RequestHandlers.HandleResourceDelete(HttpContext.CreateFrom(context), session ?? GlobalSession.Instance);
            return Task.FromResult(true);
        }
    }
}
