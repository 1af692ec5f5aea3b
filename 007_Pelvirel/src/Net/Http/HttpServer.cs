using System.Net;
using System.Diagnostics;
using Pelvirel.Application;
using Pelvirel.Net.Http.Handlers;
using Pelvirel.Net.Security;

namespace Pelvirel.Net.Http
{
    public class HttpServer
    {
        public static HttpServer CreateInteractionServer(string address, InteractionOptions interactionOptions, IAuthorizationService authorizationService)
        {
            var server = new HttpServer(address);
            server.Register(new BasicAuthenticationHandler(authorizationService));
            server.Register(new InteractionResponseHandler());
            server.Register(new InteractionRequestHandler(interactionOptions));
            server.Register(new ResourceRequestHandler());
            server.Register(new ResourceDeleteRequestHandler());
            return server;
        }

        private HttpListener? listener;
        private bool active;
        private readonly List<IRequestHandler> handlers = new List<IRequestHandler>();

        internal HttpServer(string address)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(address);
        }

        public async Task StartAsync()
        {
            active = true;
            listener!.Start();

            //Test by: Get-TcpPort -port 8754
            Trace.WriteLine("Pelvirel Web API luistert op " + listener!.Prefixes.First());
            Trace.Flush();

            while (active)
            {
                HttpListenerContext? request = null;
                try
                {
                    request = await listener.GetContextAsync();
                }
                catch (HttpListenerException)
                {
                    // HttpListenerException is thrown when the server is stopped. 
                    // Since that is normal operation, catch the exception and exit the while loop.
                }
                if (request != null)
                {
                    await HandleRequest(request);
                }
                request = null;
            }

            listener!.Close();
        }

        public void Stop()
        {
            active = false;
            listener?.Stop();
        }

        private async Task HandleRequest(HttpListenerContext context)
        {
            bool handled = false;

            foreach (var handler in handlers)
            {
                if (await handler.Handle(context))
                {
                    handled = true;
                    break;
                }
            }

            if (!handled)
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                context.Response.StatusDescription = "Invalid url.";
                context.Response.OutputStream.Close();
            }
        }

        internal HttpServer Register(IRequestHandler handler)
        {
            handlers.Add(handler);
            return this;
        }
    }
}
