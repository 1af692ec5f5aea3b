using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Pelvirel.Application.Views
{
    /// <summary>
    /// Reads a GridViewAction as the subclass its "Type" names; writing uses the default contract.
    /// </summary>
    public class DataGridViewActionConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeof(GridViewAction).IsAssignableFrom(objectType);

        /// <summary>
        /// With CanWrite false Json.NET writes these objects with its default contract, so
        /// WriteJson is never reached.
        /// </summary>
        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var json = JObject.Load(reader);
            // "Type" is tried before "type". A missing or unknown value ends in the throw below,
            // e.g. "Unknown grid view action ''".
            var type = (string)(json["Type"] ?? json["type"]);
            GridViewAction action = type switch
            {
                "SortedRefreshRows" => new SortedRefreshRowsGridViewAction(),
                "RefreshRows" => new RefreshRowsGridViewAction(),
                "MoveCurrentRowTo" => new MoveCurrentRowToGridViewAction(),
                "MoveCurrentCellTo" => new MoveCurrentCellToGridViewAction(),
                _ => throw new JsonSerializationException($"Unknown grid view action '{type}'.")
            };
            // Populate fills the instance made here; deserializing to GridViewAction would come
            // back into this converter.
            using (var jsonReader = json.CreateReader())
            {
                serializer.Populate(jsonReader, action);
            }
            return action;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
