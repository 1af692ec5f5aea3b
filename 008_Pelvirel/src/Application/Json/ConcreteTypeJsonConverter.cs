/*
 * Read-only converter that deserializes into TService whatever type is requested, so a member of
 * another declared type is read as TService. When the target already holds an object, that object
 * is populated in place instead. CanConvert accepts any type. Writing is switched off, so
 * Newtonsoft uses its default writing and WriteJson is never meant to run.
 */
namespace Pelvirel.Application.Json
{
    using Newtonsoft.Json;
    using System;

    public class ConcreteTypeJsonConverter<TService> : JsonConverter
    {
        #region Constructors
        public ConcreteTypeJsonConverter()
        {
        }
        #endregion

        #region Inherited Methods

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override bool CanWrite => false;

        public override object ReadJson(
            JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if(existingValue != null)
            {
                serializer.Populate(reader, existingValue);
                return existingValue;
            }
            else
            {
                return serializer.Deserialize<TService>(reader);
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
