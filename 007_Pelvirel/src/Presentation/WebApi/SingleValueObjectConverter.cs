/*
 * Lets Newtonsoft.Json read and write single-value wrapper types, and nullable forms of them, as
 * their bare inner value. Writing emits the wrapped value. Reading deserializes the inner value
 * and passes it to the wrapper's one-argument constructor. It takes fast paths for int, long and
 * string inner values and reaches other inner types through reflection.
 */
using System.Reflection;
using Pelvirel.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Pelvirel.Presentation.WebApi
{
    internal class SingleValueObjectConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            //ISingleValueObject is non-generic
            if (typeof(ISingleValueObject).IsAssignableFrom(objectType))
                return true;

            var ut = Nullable.GetUnderlyingType(objectType);
            if (ut != null && typeof(ISingleValueObject).IsAssignableFrom(ut))
                return true;

            return false;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            // A nullable single-value struct reads JSON null as null.
            if (reader.TokenType == JsonToken.Null && Nullable.GetUnderlyingType(objectType) != null) return null;
            // From here on a nullable form is treated as its underlying wrapper type, so the
            // constructor lookup targets the wrapper itself.
            objectType = Nullable.GetUnderlyingType(objectType) ?? objectType;
            if (typeof(ISingleValueObject<int>).IsAssignableFrom(objectType)) return ReadJson<int>(reader, objectType, serializer);
            if (typeof(ISingleValueObject<long>).IsAssignableFrom(objectType)) return ReadJson<long>(reader, objectType, serializer);
            if (typeof(ISingleValueObject<string>).IsAssignableFrom(objectType)) return ReadJson<string>(reader, objectType, serializer);

            // The generic interface is matched by its full name, and a type without it cannot be
            // read.
            var iface = objectType.GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition().FullName == "Pelvirel.Core.ISingleValueObject`1");
            if (iface == null)
                throw new JsonSerializationException($"{objectType} does not implement Pelvirel.Core.ISingleValueObject<T>.");

            // The type argument chooses the ReadJson<T> to run. The NonPublic flag narrows the
            // lookup to the private generic overload, because the public override does not match
            // that flag.
            var t = iface.GetGenericArguments()[0];

            //ReadJson<T>
            return typeof(SingleValueObjectConverter)
                .GetMethod(nameof(ReadJson), BindingFlags.NonPublic | BindingFlags.Instance)
                .MakeGenericMethod(t)
                .Invoke(this, new object[] { reader, objectType, serializer });
        }

        private object ReadJson<T>(JsonReader reader, Type objectType, JsonSerializer serializer)
        {
            var t = serializer.Deserialize<T>(reader);

            // GetConstructor with a type array finds only public instance constructors. For
            // example, JSON 42 for a wrapper with a public constructor taking int yields that
            // wrapper holding 42.
            var ci = objectType.GetConstructor(new Type[] { typeof(T) });
            if (ci == null)
                throw new JsonSerializationException($"No constructor found for {objectType} with parameter of type {typeof(T)}.");

            return (ISingleValueObject<T>)ci.Invoke(new object[] { t });
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            var svalue = value as ISingleValueObject;

            serializer.Serialize(writer, svalue!.GetValueAsObject());
        }
    }
}
