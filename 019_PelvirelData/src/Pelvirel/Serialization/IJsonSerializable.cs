/*
 * Declares writing an object's JSON form into a caller-supplied Utf8JsonWriter.
 */
using System.Text.Json;

namespace Pelvirel.Serialization;

public interface IJsonSerializable
{
    void ToJson(Utf8JsonWriter writer);
}
