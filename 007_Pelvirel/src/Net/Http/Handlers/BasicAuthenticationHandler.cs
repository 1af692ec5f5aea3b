/*
 * Implements HTTP Basic authentication as a gate in a chain of request handlers. The instance
 * method adapts the listener context and calls the static one. The static method reads the
 * Authorization header, offers the token whole and then as a decoded user:password pair, and sets
 * the context identity. It returns false when authorized so later handlers run, and true once it
 * has answered 401 itself.
 */
using System.Net;
using System.Text;
using Pelvirel.Net.Security;

namespace Pelvirel.Net.Http.Handlers
{
    public class BasicAuthenticationHandler : IRequestHandler
    {
        private IAuthorizationService authorisationService;

        public BasicAuthenticationHandler(IAuthorizationService authorisationService)
        {
            this.authorisationService = authorisationService;
        }

        public static bool Handle(HttpContext context, IAuthorizationService authorizationService)
        {
            var authorized = false;
            var authorizationHeader = context.GetHeader("Authorization");

            if (authorizationHeader != null && authorizationHeader.StartsWith("Basic "))
            {
                // Splits only at the first space, so "Basic abc def" gives the token "abc def".
                var token = authorizationHeader.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries)[1]?.Trim();

                // The raw token is offered to the service first, and only a refused token is
                // decoded as Basic credentials.
                if (authorizationService.IsAuthorized(token))
                {
                    authorized = true;
                    context.Identity = new Identity(authorizationService.GetUserName(token), authorized);
                }
                else
                {
                    string[] usernameAndPassword;
                    try
                    {
                        // Splitting at the first colon keeps any later colons in the password:
                        // "user:a:b" gives user "user" and password "a:b".
                        usernameAndPassword = Encoding.UTF8.GetString(Convert.FromBase64String(token)).Split(new[] { ':' }, 2);
                    }
                    catch (FormatException)
                    {
                        // A token that is not Base64 yields no pair, so the request stays
                        // unauthorized.
                        usernameAndPassword = new string[0];
                    }

                    if (usernameAndPassword.Length == 2)
                    {
                        var username = usernameAndPassword[0];
                        var password = usernameAndPassword[1];
                        authorized = authorizationService != null ? authorizationService.IsAuthorized(username, password, token) : false;
                        // The identity is set even when the password is refused, carrying the name
                        // with IsAuthenticated false.
                        context.Identity = new Identity(username, authorized);
                    }
                }
            }

            if (authorized)
                return false; //other handlers can do their work

            // Asks the client to retry with Basic credentials, and closing the stream sends the
            // 401.
            context.SetResponseHeader("WWW-Authenticate", "Basic");
            context.ResponseStatusCode = (int)HttpStatusCode.Unauthorized;
            context.CloseOutputStream();

            return true;
        }

        public Task<bool> Handle(HttpListenerContext context)
        {
            return Task.FromResult(Handle(HttpContext.CreateFrom(context), authorisationService));
        }
    }
}
