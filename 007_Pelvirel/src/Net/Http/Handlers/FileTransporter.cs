/*
 * Wraps another transporter so that a file result is streamed straight to the HTTP response as a
 * download. Every other call is passed on to the wrapped transporter. RequestHandlers builds it
 * around the JSON transporter it picked. Write first looks for a FileStreamResult, either bare or
 * as the Value of a RequestResult<object>, and only when neither matches does the wrapped
 * transporter serialize the response.
 */
using Pelvirel.Application;
using Pelvirel.Presentation.WebApi;
using System;

namespace Pelvirel.Net.Http.Handlers
{
    internal class FileTransporter : ITransporter
    {
        readonly ITransporter _next;
        readonly HttpContext _httpContext;

        internal FileTransporter(HttpContext httpContext, ITransporter next)
        {
            _httpContext = httpContext;
            _next = next;
        }

        public void Close()
        {
            _next?.Close();
        }

        public void Dispose()
        {
            _next?.Dispose();
        }

        public object Read(Type responseValueType)
        {
            return _next?.Read(responseValueType);
        }

        public void SetInteraction(Interaction context)
        {
            _next?.SetInteraction(context);
        }

        public void Write<T>(T response, bool includeDefaultValues = true)
        {
            // Sets the content type and an attachment Content-Disposition header carrying the file
            // name. It then rewinds the stream to position 0 so content that was already read is
            // still sent, copies it to the output and disposes it. A null Content sends the
            // headers only.
            void WriteFileStreamResult(HttpContext ctx, FileStreamResult fsr)
            {
                ctx.SetResponseContentType(fsr.MimeType);
                ctx.SetResponseHeader("Content-Disposition", "attachment; filename=\"" + fsr.Name + "\"");
                if (fsr.Content != null)
                {
                    fsr.Content.Position = 0;
                    fsr.Content.CopyTo(ctx.GetResponseOutputStream());
                    fsr.Content.Dispose();
                }
            }

            if (response is FileStreamResult fsr)
            {
                WriteFileStreamResult(_httpContext, fsr);
            }
            else if (response is RequestResult<object> r && r.Value is FileStreamResult frr)
            {
                WriteFileStreamResult(_httpContext, frr);
            }
            else
            {
                _next?.Write(response, includeDefaultValues);
            }
        }

        public void WriteException(Exception exc)
        {
            _next?.WriteException(exc);
        }
    }
}
