/*
 * Claims POST requests under /api/Interaction/ and passes them to
 * RequestHandlers.HandleInteractionResponse, which resumes a waiting interaction with the reply in
 * the body. Other requests return false untouched.
 */
using System.Net;
using Pelvirel.Application;
using System.Threading.Tasks;

namespace Pelvirel.Net.Http.Handlers
{
    internal class InteractionResponseHandler : IRequestHandler
    {
        private readonly ISession session;

        public InteractionResponseHandler(ISession session = null)
        {
            this.session = session;
        }

        public async Task<bool> Handle(HttpListenerContext context)
        {
            if (!context.Request.RawUrl.StartsWith("/api/Interaction/") || context.Request.HttpMethod != "POST")
            {
                return false;
            }

            return await RequestHandlers.HandleInteractionResponse(HttpContext.CreateFrom(context), session);
        }
    }
}
