/*
 * Claims POST requests whose raw URL begins with /api/ and hands them to
 * RequestHandlers.HandleInteractionRequest with the options and session given at construction. Any
 * other request returns false without the context being touched.
 */
using Pelvirel.Application;
using System.Net;
using System.Threading.Tasks;

namespace Pelvirel.Net.Http.Handlers
{
    internal class InteractionRequestHandler : IRequestHandler
    {
        private InteractionOptions interactionOptions = InteractionOptions.Start;
        private readonly ISession session;

        public InteractionRequestHandler(InteractionOptions interactionOptions, ISession session = null)
        {
            this.interactionOptions = interactionOptions;
            this.session = session;
        }

        public async Task<bool> Handle(HttpListenerContext context)
        {
            if (!context.Request.RawUrl.StartsWith("/api/") || context.Request.HttpMethod != "POST")
            {
                return false;
            }

            return await RequestHandlers.HandleInteractionRequest(HttpContext.CreateFrom(context), interactionOptions, session);
        }
    }
}
