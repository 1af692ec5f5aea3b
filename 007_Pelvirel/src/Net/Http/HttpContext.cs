/*
 * Gives request handlers a transport-neutral view of one HTTP exchange. That view covers the
 * request URL, headers, body and content type, the response status, headers and body, the caller's
 * identity and a service provider. The abstract HttpContext defines the view, and
 * HttpContextHttpListener, built through CreateFrom, forwards each member to a wrapped
 * HttpListenerContext. Handlers set Identity and write the response through these members, and
 * closing the output stream ends the response.
 */
using System.Security.Cryptography;
using System.Net;
using Pelvirel.Net.Http.Handlers;
using Pelvirel.Net.Security;
using Pelvirel.Framework.Server.Core;
using Pelvirel.Framework.Server.DependencyInjection;
using static Pelvirel.Framework.Server.Hosting;

namespace Pelvirel.Net.Http
{
    public abstract class HttpContext
    {
        internal static HttpContext CreateFrom(HttpListenerContext context)
        {
            // Each call wraps the listener context in a new adapter, so an identity set on one
            // wrapper is not seen by another wrapper made from the same request.
            return new HttpContextHttpListener(context);
        }

        public HttpContext()
        {
        }

        public HttpContext(IServiceProvider requestServices)
        {
            RequestServices = requestServices;
        }

        /// <summary>
        /// Stays null for contexts built with the parameterless constructor.
        /// </summary>
        public IServiceProvider RequestServices { get; private set; }

        public Identity Identity { get; set; }

        abstract public string RequestContentType { get; }

        abstract public int ResponseStatusCode { get; set; }

        abstract public string RequestRawUrl { get; }

        abstract public string[] RequestUrlSegments { get; }

        abstract public IQueryString? GetRequestUrlQuery();

        abstract public void SetResponseContentType(string contentType);

        abstract public void SetResponseHeader(string header, string value);

        abstract public Stream GetRequestBodyInputStream();

        abstract public Stream GetResponseOutputStream();

        abstract public void CloseOutputStream();

        abstract public string GetHeader(string name);
    }

    internal class HttpContextHttpListener : HttpContext
    {
        private HttpListenerContext httpContext;

        public override string RequestContentType => httpContext.Request.ContentType;

        public override int ResponseStatusCode
        {
            get => httpContext.Response.StatusCode;

            set => httpContext.Response.StatusCode = value;
        }

        public override string RequestRawUrl => httpContext.Request.RawUrl;

        /// <summary>
        /// Uri.Segments keeps the slashes, so the path "/api/items" gives "/", "api/" and "items".
        /// </summary>
        public override string[] RequestUrlSegments => httpContext.Request.Url.Segments;

        public override IQueryString? GetRequestUrlQuery()
        {
            // Uri.Query includes the leading "?", or is empty when the URL has no query.
            return QueryString.Parse(httpContext.Request.Url.Query);
        }

        // A listener request has no request scope of its own: it is served from the ambient scope,
        // else the host's services, else the null provider.
        internal HttpContextHttpListener(HttpListenerContext context)
            : base(AmbientScope.Current?.ServiceProvider ?? Host?.Services ?? NullServiceProvider.Instance)
        {
            httpContext = context;
        }

        override public void SetResponseContentType(string contentType)
        {
            httpContext.Response.ContentType = contentType;
        }

        override public void SetResponseHeader(string header, string value)
        {
            httpContext.Response.AddHeader(header, value);
        }

        override public Stream GetRequestBodyInputStream()
        {
            return httpContext.Request.InputStream;
        }

        public override Stream GetResponseOutputStream()
        {
            return httpContext.Response.OutputStream;
        }

        public override void CloseOutputStream()
        {
            // Closing the output stream finishes the response, so the status and headers must be
            // set before this call.
            httpContext.Response.OutputStream.Close();
        }

        public override string GetHeader(string name)
        {
            // The header collection gives null for a missing header, so callers test for null as
            // BasicAuthenticationHandler does.
            return httpContext.Request.Headers[name]!;
        }
    }
}
