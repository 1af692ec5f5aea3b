/*
 * Frames JSON messages onto an HTTP response and reads JSON request bodies. Each outgoing message
 * is serialized into a pooled in-memory buffer. It is then written as a ten-digit decimal byte
 * count followed by the buffered bytes, and the output is flushed after each message. Results
 * whose value implements IJsonSerializable go through a Utf8JsonWriter; everything else, including
 * errors, goes through a shared Newtonsoft serializer that uses camel-case names and omits nulls.
 * The buffer and its writer live as long as the transporter and are released by Dispose or Close.
 */
using System.Buffers;
using System.Text;
using System.Text.Json;
using Pelvirel.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Microsoft.IO;
using Pelvirel.Application;
using Pelvirel.IO;
using Pelvirel.Application.Json;
using Pelvirel.Serialization;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;


namespace Pelvirel.Presentation.WebApi 
{
    public class MessageJsonTransporter : ITransporter
    {
        private HttpContext httpContext;
        /// <summary>
        /// Built once in the static constructor and shared by every instance, so its settings
        /// cannot vary per request.
        /// </summary>
        private static readonly JsonSerializer jsonSerializer;
        private RecyclableMemoryStream buffer;
        private JsonTextWriter jsonWriterBuffer;
        private Stream output;
        private bool disposedValue;

        static MessageJsonTransporter()
        {
            jsonSerializer = JsonSerializer.Create(CreateJsonSerializerSettings());
        }

        /// <summary>
        /// Passing false writes null properties instead of omitting them; default values are
        /// written either way.
        /// </summary>
        internal static JsonSerializerSettings CreateJsonSerializerSettings(bool ignoreNullValueHandling = true)
        {
            return new JsonSerializerSettings
            {
                NullValueHandling = ignoreNullValueHandling ? NullValueHandling.Ignore : NullValueHandling.Include,
                DefaultValueHandling = DefaultValueHandling.Include,
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                Converters = 
                {
                    new DateJsonConverter(),
                    new GuidJsonConverter(),
                    new SingleValueObjectConverter(),
                }
            };
        }

        internal MessageJsonTransporter(HttpContext httpContext)
        {
            this.httpContext = httpContext;
            this.output = httpContext.GetResponseOutputStream();
            this.buffer = (RecyclableMemoryStream)Pelvirel.IO.MemoryStreamService.GetStream();
            // The text writer wraps the pooled buffer, so Newtonsoft output lands in buffer and is
            // complete there only after jsonWriterBuffer.Flush.
            this.jsonWriterBuffer = new JsonTextWriter(new StreamWriter(buffer));

            this.httpContext.SetResponseContentType("application/vnd+pelvirel.message+json");
        }

        protected virtual JsonSerializer Serializer => jsonSerializer;

        private class CloudServerError
        {
            public string? Message { get; set; }

            public string? StackTrace { get; set; }
        }


        public void Write<T>(T response, bool includeDefaultValues = false)
        {
            if (response is RequestResult res && res.Value is IJsonSerializable)
            {
                // Emptying the buffer first limits each frame to the current message.
                buffer.SetLength(0);

                Utf8JsonWriter wr = new Utf8JsonWriter((IBufferWriter<byte>)buffer);
                ((IJsonSerializable)res).ToJson(wr);
                wr.Flush();

                // Position marks the end of what was just written. For 1234 bytes the prefix is
                // the text "0000001234", ten bytes that come before the payload.
                var length = Encoding.UTF8.GetBytes($"{buffer.Position:0000000000}");
                output.Write(length, 0, length.Length);
                // Sends the payload one segment at a time from the pooled blocks, without copying
                // it into a single array.
                foreach (ReadOnlyMemory<byte> segment in buffer.GetReadOnlySequence())
                {
                    output.Write(segment.Span);
                }
                output.Flush();
                return;
            }

            buffer.SetLength(0);
            Serializer.Serialize(jsonWriterBuffer, response);
            jsonWriterBuffer.Flush();

            {
                var length = Encoding.UTF8.GetBytes($"{buffer.Position:0000000000}");
                output.Write(length, 0, length.Length);
                foreach (ReadOnlyMemory<byte> segment in buffer.GetReadOnlySequence())
                {
                    output.Write(segment.Span);
                }
                output.Flush();
            }
        }

        public void WriteException(Exception exc)
        {
            buffer.SetLength(0);

            // Only the exception message is set, so StackTrace stays null and is dropped under the
            // default null handling.
            Serializer.Serialize(jsonWriterBuffer, new CloudServerError
            {
                Message = exc.Message,
            });
            jsonWriterBuffer.Flush();

            var length = Encoding.UTF8.GetBytes($"{buffer.Position:0000000000}");
            output.Write(length, 0, length.Length);
            foreach (ReadOnlyMemory<byte> segment in buffer.GetReadOnlySequence())
            {
                output.Write(segment.Span);
            }
            output.Flush();
        }


        public void SetInteraction(Interaction context)
        {
            httpContext.SetResponseHeader("InteractionId", context.Id);
        }


        public object? Read(Type responseValueType)
        {
            // Disposing the reader also closes the request body stream, since JsonTextReader
            // closes its input by default.
            using var reader = new JsonTextReader(new StreamReader(httpContext.GetRequestBodyInputStream()));
            return Serializer.Deserialize(reader, responseValueType);
        }


        public void Close()
        {
            Dispose();
        }


        protected virtual void Dispose(bool disposing)
        {
            // This flag makes repeated Dispose or Close calls do nothing after the first.
            if (!disposedValue)
            {
                // Closing the JsonTextWriter also closes its StreamWriter and the buffer by
                // default; the response output stream is not disposed here.
                if (disposing)
                {
                    ((JsonWriter)jsonWriterBuffer)?.Close();
                    buffer?.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Dispose methode niet wijzigen
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
