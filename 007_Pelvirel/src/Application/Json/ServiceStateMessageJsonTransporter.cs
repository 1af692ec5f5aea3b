/*
 * Message transporter for an HTTP context that serializes with one shared serializer, built once
 * in the static constructor. Its settings drop null values and keep default values. They also use
 * the service-state contract resolver, so property names are camel-cased and view properties are
 * written only when the view reports a change.
 */
using Newtonsoft.Json;
using Pelvirel.Net.Http;
using Pelvirel.Presentation.WebApi;
using Pelvirel.Application.Views.Json;

namespace Pelvirel.Application.Json
{
    internal class ServiceStateMessageJsonTransporter : MessageJsonTransporter
    {
        static JsonSerializer jsonSerializer;
        static ServiceStateMessageJsonTransporter()
        {
            jsonSerializer = JsonSerializer.Create(CreateJsonSerializerSettings());
        }

        static JsonSerializerSettings CreateJsonSerializerSettings()
        {
            return new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore, // To not include empty messages
                DefaultValueHandling = DefaultValueHandling.Include,
                ContractResolver = new ServiceStateJsonContractResolver()
            };
        }

        internal ServiceStateMessageJsonTransporter(HttpContext httpContext)
            : base(httpContext)
        {
        }

        /// <summary>
        /// Every instance returns the same static serializer, so its settings apply to all
        /// transported messages.
        /// </summary>
        protected override JsonSerializer Serializer => jsonSerializer;
    }
}
