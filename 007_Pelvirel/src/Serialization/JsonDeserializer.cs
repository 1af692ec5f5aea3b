/*
 * Deserializes JSON from a stream by one of two paths. Types that implement IJsonDeserializable
 * read themselves from a System.Text.Json Utf8JsonReader. All other types go through Newtonsoft's
 * JsonSerializer. The generic overload checks IJsonDeserializable<T>, and the Type overload checks
 * the non-generic IJsonDeserializable.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace Pelvirel.Serialization
{
    public static class JsonDeserializer
    {
        public static T FromJson<T>(Stream jsonStream, JsonSerializer jsonSerializer = null) where T : new()
        {
            if (typeof(IJsonDeserializable<T>).IsAssignableFrom(typeof(T)))
            {
                var model = new T();

                // The whole stream is buffered in memory because Utf8JsonReader reads from a
                // contiguous span, not from a stream.
                using (var ms = new MemoryStream())
                {
                    jsonStream.CopyTo(ms);
                    // GetBuffer can be longer than the data written, so the span is cut to
                    // ms.Length.
                    var reader = new System.Text.Json.Utf8JsonReader(ms.GetBuffer().AsSpan(0, (int)ms.Length));

                    (model as IJsonDeserializable<T>).PopulateFromJson(ref reader);

                    return model;
                }
            }
            else
            {
                // A new default serializer is created when none is passed.
                var serializer = jsonSerializer ?? new JsonSerializer();

                // Disposing the StreamReader also closes jsonStream, whereas the self-reading path
                // above leaves it open.
                using (var reader = new StreamReader(jsonStream))
                {
                    return (T)serializer.Deserialize(reader, typeof(T));
                }
            }
        }

        public static object FromJson(Stream jsonStream, Type type, JsonSerializer jsonSerializer = null)
        {
            if (typeof(IJsonDeserializable).IsAssignableFrom(type))
            {
                // The type needs a parameterless constructor, or Activator throws here.
                var model = Activator.CreateInstance(type);

                using (var ms = new MemoryStream())
                {
                    jsonStream.CopyTo(ms);
                    var reader = new System.Text.Json.Utf8JsonReader(ms.GetBuffer().AsSpan(0, (int)ms.Length));

                    (model as IJsonDeserializable).PopulateFromJsonObject(ref reader);

                    return model;
                }
            }
            else
            {
                var serializer = jsonSerializer ?? new JsonSerializer();

                using (var reader = new StreamReader(jsonStream))
                {
                    return serializer.Deserialize(reader, type);
                }
            }
        }

    }
}
