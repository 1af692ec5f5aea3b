using System.Net;
using System.Diagnostics;
using Pelvirel.Application;
using Pelvirel.Net.Http.Handlers;
using Pelvirel.Net.Security;

namespace Pelvirel.Net.Http
{
    public class HttpServer
    {
        /// <summary>
        /// The caller hands in the authorization service and, optionally, the session whose
        /// interactions, resources and licence session manager the requests use (else the global
        /// session, which checks no licences).
        /// </summary>
        public static HttpServer CreateInteractionServer(string address, InteractionOptions interactionOptions, IAuthorizationService authorizationService, ISession session = null)
        {
            // Handlers run in registration order, and the first that returns true ends the
            // request, so authentication has to be registered first.
            var server = new HttpServer(address);
            server.Register(new BasicAuthenticationHandler(authorizationService));
            server.Register(new InteractionResponseHandler(session));
            server.Register(new InteractionRequestHandler(interactionOptions, session));
            server.Register(new ResourceRequestHandler(session));
            server.Register(new ResourceDeleteRequestHandler(session));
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

            // Requests are served one at a time: the next context is accepted only after the
            // current one has been handled.
            while (active)
            {
                HttpListenerContext? request = null;
                try
                {
                    request = await listener.GetContextAsync();
                }
                catch (Exception exc) when (exc is HttpListenerException || exc is ObjectDisposedException)
                {
                    // HttpListenerException (ObjectDisposedException on the managed listener) is thrown
                    // when the server is stopped. 
                    // Since that is normal operation, catch the exception and exit the while loop.
                }
                // request stays null when accepting failed. The loop then runs again, or ends if
                // Stop has cleared active.
                if (request != null)
                {
                    try
                    {
                        await HandleRequest(request);
                    }
                    catch (Exception exc)
                    {
                        // A request that fails (a refused licence, a failing interactor, …) answers
                        // 500 if its answer is still open, and the loop goes on with the next one.
                        Trace.WriteLine(exc);
                        // Setting the status can fail once the answer has already gone out. Errors
                        // here are swallowed so the loop keeps serving.
                        try
                        {
                            request.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                            request.Response.OutputStream.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                request = null;
            }

            // Reached only after Stop has cleared active.
            listener!.Close();
        }

        public void Stop()
        {
            // active is cleared first, so the loop exits when stopping the listener makes the
            // pending accept throw.
            active = false;
            listener?.Stop();
        }

        /// <summary>
        /// If no handler returns true, the request is answered with 404.
        /// </summary>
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

        /// <summary>
        /// Returns this so registrations can be chained.
        /// </summary>
        internal HttpServer Register(IRequestHandler handler)
        {
            handlers.Add(handler);
            return this;
        }
    }
}
