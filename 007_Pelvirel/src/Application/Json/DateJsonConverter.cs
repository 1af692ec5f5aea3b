/*
 * Newtonsoft converter that reads Date and nullable Date from JSON strings and writes them through
 * ToString.
 */
namespace Pelvirel.Application.Json
{
    using Newtonsoft.Json;
    using Pelvirel.Data.Common;

    public class DateJsonConverter : JsonConverter
    {
        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(Date) || objectType == typeof(Date?);
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives a null reader value and so a null result. A non-string token fails
            // this cast.
            var s = (string)reader.Value;

            return s == null ? null : new Date(s);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value?.ToString());
        }
    }
}
