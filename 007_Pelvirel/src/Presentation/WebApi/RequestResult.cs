using System.Text.Json;
using Pelvirel.Serialization;

namespace Pelvirel.Presentation.WebApi
{
    // V1.
    public class RequestResult<T>
    {
        public string InteractionId { get; set; }

        public RequestResultKind Kind { get; set; }

        public string Type { get; set; }

        public T Value { get; set; }

        /// <summary>
        /// Not public, so Newtonsoft skips it and ToJson leaves it out; it never reaches the
        /// client.
        /// </summary>
        internal object? DefaultResponseValue { get; set; }

        //NOTE: optioneel! field undefined in interaction model
        public string Namespace { get; set; }

        // Geef het type en optioneel ook de namespace (voor types in Application namespace bv geen namespace erbij).
        public RequestResult<T> ForType(Type type)
        {
            // e.g. Pelvirel.Application.Responses.Confirm gives Type "Confirm" and no namespace,
            // while Other.Ns.Confirm also sets Namespace "Other.Ns". A later call never clears a
            // namespace already set.
            Type = type.Name;
            if (type.Namespace != null && type.Namespace != "Pelvirel.Application.Responses")
            {
                Namespace = type.Namespace;
            }
            return this;
        }
    }


    // Version 2
    public class RequestResult : RequestResult<object>, IJsonSerializable
    {
        /// <summary>
        /// Hand-written System.Text.Json form. Value must implement IJsonSerializable, which Write
        /// checks before choosing this path. interactionId is written even when null.
        /// </summary>
        void IJsonSerializable.ToJson(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            writer.WriteString("interactionId", InteractionId);

            writer.WritePropertyName("kind");
            // Kind goes out as its integer value, not its name.
            writer.WriteNumberValue((int)Kind);

            writer.WritePropertyName("type");
            writer.WriteStringValue(Type);

            writer.WritePropertyName("value");
            (Value as IJsonSerializable).ToJson(writer); //serialize for servers which don't support class serialization

            // A blank namespace is left out entirely.
            if (!string.IsNullOrWhiteSpace(Namespace))
            {
                writer.WritePropertyName("namespace");
                writer.WriteStringValue(Namespace);
            }

            writer.WriteEndObject();
        }


        //Since this class inherits RequestResult<object>
        //it is necessary to rewrite it's function to return the proper type
        public new RequestResult ForType(Type type) => base.ForType(type) as RequestResult;
    }
}
