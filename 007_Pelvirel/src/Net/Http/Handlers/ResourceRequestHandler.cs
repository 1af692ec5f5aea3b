using System.Net;
using System.Threading.Tasks;

namespace Pelvirel.Net.Http.Handlers
{
    internal class ResourceRequestHandler : IRequestHandler
    {

        public async Task<bool> Handle(HttpListenerContext context)
        {
            if (!context.Request.RawUrl.StartsWith("/api/resource/") || context.Request.HttpMethod != "GET")
            {
                return false;
            }

            return await RequestHandlers.HandleResourceRequest(HttpContext.CreateFrom(context), null, null);
        }
    }
}
