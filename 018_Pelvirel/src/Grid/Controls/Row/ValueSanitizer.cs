/*
 * Converts an incoming value toward a target type before it is assigned. Arrays, and types
 * implementing IEnumerable<T>, are rebuilt element by element into a List<T>, which is copied into
 * an array when the target is an array. Single values go through fixed steps: int is narrowed to
 * short, enums are mapped to short, strings and numbers are turned into enums, and the optional
 * conversion attribute runs last.
 */
using System.Collections;
using System.Reflection;

namespace Pelvirel.Grid.Controls.Row
{
    public static class ValueSanitizer
    {
        public static object? Sanitize(PropertyInfo propertyInfo, object? newValue, ConversionBaseAttribute? supportConversion = null)
        {
            return Sanitize(propertyInfo.PropertyType, newValue, supportConversion);
        }

        public static object? Sanitize(Type targetType, object? newValue, ConversionBaseAttribute? supportConversion = null)
        {
            // טיפול במערכים/רשימות
            if (newValue is not null && TryGetEnumerableElementType(targetType, out var elementType))
            {
                // A string is itself enumerable, so it is excluded here and handled as a single
                // value. Non-enumerable input also falls through.
                if (newValue is IEnumerable incoming && newValue is not string)
                {
                    var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType))!;
                    foreach (var item in incoming)
                    {
                        // The conversion attribute is applied to each element, not to the
                        // collection.
                        var sanitizedItem = SanitizeSingleValue(elementType, item, supportConversion);
                        list.Add(sanitizedItem);
                    }
                    // Example: target short[] with incoming ints {1, 2} gives a two-element short
                    // array. Any other collection target receives the List<T> itself.
                    if (targetType.IsArray)
                    {
                        var array = Array.CreateInstance(elementType, list.Count);
                        list.CopyTo(array, 0);
                        return array;
                    }
                    return list;
                }
            }

            return SanitizeSingleValue(targetType, newValue, supportConversion);
        }

        private static object? SanitizeSingleValue(Type targetType, object? value, ConversionBaseAttribute? supportConversion)
        {
            // Null passes through unchanged, and the conversion attribute is not called for it.
            if (value is null) return null;

            // Boxed int does not unbox to short, so it is narrowed explicitly. Values outside
            // short's range are left for a declared conversion; without one they wrap without error.
            if (value is int d && targetType == typeof(short) &&
                (supportConversion == null || (d >= short.MinValue && d <= short.MaxValue)))
            {
                value = (short)d;
            }

            // An enum headed for a short property is stored as its numeric value, so a member with
            // value 3 becomes (short)3.
            if (value is Enum && targetType == typeof(short))
            {
                value = (short)(int)value;
            }

            if (targetType.IsEnum)
            {
                // Parses enum names case-insensitively, so "red" becomes a member named Red. A
                // string that fails to parse stays a string.
                if (value is string stringValue && Enum.TryParse(targetType, stringValue, ignoreCase: true, out var parsed))
                {
                    value = parsed;
                }
            }

            // Numeric values map to the enum by value, so 2 becomes the member whose value is 2.
            // Strings and enums are excluded, having been handled above.
            if (targetType.IsEnum && value is IConvertible && value is not string and not Enum)
            {
                value = Enum.ToObject(targetType, value);
            }

            // The attribute sees the value after the narrowing and enum steps.
            if (supportConversion != null)
            {
                value = supportConversion.ConvertTo(targetType, value);
            }

            return value;
        }

        /// <summary>
        /// Returns false, with elementType left as object, when the type is neither an array nor
        /// implements IEnumerable&lt;T&gt;.
        /// </summary>
        private static bool TryGetEnumerableElementType(Type type, out Type elementType)
        {
            elementType = typeof(object);

            if (type.IsArray)
            {
                elementType = type.GetElementType()!;
                return true;
            }

            // The type itself is added because an interface type such as IEnumerable<int> does not
            // list itself among its interfaces.
            var enumerableInterface = type.GetInterfaces()
                                          .Concat(new[] { type })
                                          .FirstOrDefault(t =>
                                                 t.IsGenericType &&
                                                 t.GetGenericTypeDefinition() == typeof(IEnumerable<>));

            if (enumerableInterface is not null)
            {
                elementType = enumerableInterface.GetGenericArguments()[0];
                return true;
            }

            return false;
        }
    }
}
