/*
 * Declares filling an object from a Utf8JsonReader passed by ref, so reading advances the caller's
 * reader; the generic form returns T.
 */
using System.Text.Json;

namespace Pelvirel.Serialization;

public interface IJsonDeserializable
{
    object PopulateFromJsonObject(ref Utf8JsonReader reader);
}

public interface IJsonDeserializable<T> : IJsonDeserializable
{
    T PopulateFromJson(ref Utf8JsonReader reader);
}
