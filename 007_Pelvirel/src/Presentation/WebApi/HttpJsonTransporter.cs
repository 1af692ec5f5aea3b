/*
 * Serializes responses as JSON straight into an HTTP response body. The constructor wraps the
 * response stream in a JSON writer, sets the content type to application/json, and indents output
 * when RuntimeGuards.IsDebug is set. Each Write serializes one value and flushes, and Close closes
 * the writer.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Pelvirel.Presentation.WebApi
{
    public class HttpJsonTransporter : ITransporter, IDisposable
    {
        private Net.Http.HttpContext httpContext;
        private JsonSerializer jsonSerializer;
        private JsonTextWriter jsonWriter;

        internal HttpJsonTransporter(Net.Http.HttpContext httpContext, bool ignoreNullValueHandling = false)
        {
            this.httpContext = httpContext;
            jsonWriter = new JsonTextWriter(new StreamWriter(httpContext.GetResponseOutputStream()));
            if (RuntimeGuards.IsDebug)
                jsonWriter.Formatting = Formatting.Indented;
            jsonSerializer = JsonSerializer.Create(MessageJsonTransporter.CreateJsonSerializerSettings(ignoreNullValueHandling));
            this.httpContext.SetResponseContentType("application/json");
        }

        public void Write<T>(T response, bool includeDefaultValues =true)
        {
            // Set on the shared serializer for each call, so one Write's choice never carries over
            // to the next.
            this.jsonSerializer.DefaultValueHandling = includeDefaultValues ? DefaultValueHandling.Include : DefaultValueHandling.Ignore;
            // A RequestResult is unwrapped to its Value; if that Value is null, the RequestResult
            // itself is serialized instead.
            jsonSerializer.Serialize(jsonWriter, (response as RequestResult)?.Value ?? response);
            // Flushing pushes each value through the writer to the response stream right away
            // rather than at Close.
            jsonWriter.Flush();
        }

        public void WriteException(Exception exc)
        {
        }

        public void SetInteraction(Pelvirel.Application.Interaction context)
        {
        }

        public object Read(Type responseValueType)
        {
            return null;
        }

        public void Close()
        {
            jsonWriter?.Close();
            jsonWriter = null;
        }

        #region IDisposable Support
        private bool disposedValue = false; // Zur Erkennung redundanter Aufrufe.

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
