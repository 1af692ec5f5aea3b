using Pelvirel.Application;
using System.Net;
using System.Threading.Tasks;

namespace Pelvirel.Net.Http.Handlers
{
    internal class InteractionRequestHandler : IRequestHandler
    {
        private InteractionOptions interactionOptions = InteractionOptions.Start;

        public InteractionRequestHandler(InteractionOptions interactionOptions)
        {
            this.interactionOptions = interactionOptions;
        }

        public async Task<bool> Handle(HttpListenerContext context)
        {
            if (!context.Request.RawUrl.StartsWith("/api/") || context.Request.HttpMethod != "POST")
            {
                return false;
            }

            return await RequestHandlers.HandleInteractionRequest(HttpContext.CreateFrom(context), interactionOptions, null);
        }
    }
}
