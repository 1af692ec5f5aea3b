/*
 * Newtonsoft converter that reads Guid and nullable Guid from JSON strings and writes them with
 * ToString, which gives the hyphenated form.
 */
using Newtonsoft.Json;
using System;

namespace Pelvirel.Application.Json
{


    public class GuidJsonConverter : JsonConverter
    {
        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(Guid) || objectType == typeof(Guid?);
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            var s = (string)reader.Value;

            // A JSON null yields null. A string that is not a valid Guid makes the Guid
            // constructor throw.
            return s == null ? null : new Guid(s);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value?.ToString());
        }
    }
}
