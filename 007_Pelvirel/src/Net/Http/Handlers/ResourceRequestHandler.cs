/*
 * Claims GET requests under /api/resource/ and finds the resource named by the third path segment
 * in the session's repository, using the global session when none was given. The resource is then
 * handed to RequestHandlers.HandleResourceRequest. An unknown id is answered here with 404 and
 * still counts as handled.
 */
using System.Net;
using Pelvirel.Application;
using System.Threading.Tasks;

namespace Pelvirel.Net.Http.Handlers
{
    internal class ResourceRequestHandler : IRequestHandler
    {
        private readonly ISession session;

        public ResourceRequestHandler(ISession session = null)
        {
            this.session = session;
        }

        public async Task<bool> Handle(HttpListenerContext context)
        {
            if (!context.Request.RawUrl.StartsWith("/api/resource/") || context.Request.HttpMethod != "GET")
            {
                return false;
            }

            var httpContext = HttpContext.CreateFrom(context);
            // 0 is '', 1 api, 2 resource and 3 the id of the resource the request is for.
            var resource = (session ?? GlobalSession.Instance).ResourceRepository.Find(httpContext.RequestUrlSegments[3].TrimEnd('/'));
            if (resource == null)
            {
                httpContext.ResponseStatusCode = (int)HttpStatusCode.NotFound;
                httpContext.CloseOutputStream();
                return true;
            }

            // The session passed on is the original, possibly null one, not the fallback used for
            // the lookup.
            return await RequestHandlers.HandleResourceRequest(httpContext, session, resource);
        }
    }
}
