/*
 * Abstract base for metadata types that carries their kind and CLR type. It also resolves the
 * value converter for a property: an explicit provider attribute wins, and otherwise a static
 * non-public DefaultValueConverter field on the property's type is used, looked up on the
 * underlying type for Nullable<T>.
 */
using System.Reflection;

namespace Pelvirel.Data.Entities.Metadata;

abstract class ModelType
{
    protected internal EntityTypeKinds Kind { get; protected set; }

    public Type Type;

    /// <summary>
    /// Returns null for a null property, or when neither the attribute nor a default converter
    /// field yields a ValueConverter.
    /// </summary>
    protected ValueConverter? GetPropertyConverter(PropertyInfo p)
    {
        if (p == null)
        {
            return null;
        }
        if (p.GetCustomAttribute(typeof(ValueConverterProviderAttribute)) is ValueConverterProviderAttribute attr)
        {
            return ValueConverterSelector.Selector.GetValueConverter(attr);
        }

        var ifcType = p.PropertyType;
        var defaultType = ifcType.GetField("DefaultValueConverter", BindingFlags.NonPublic | BindingFlags.Static);

        // For int?, the lookup is repeated on int, so a nullable property uses the underlying
        // type's default converter.
        if (ifcType.IsGenericType && ifcType.GetGenericTypeDefinition() == typeof(Nullable<>))
        {
            ifcType = ifcType.GetGenericArguments()[0];
            defaultType = ifcType.GetField("DefaultValueConverter", BindingFlags.NonPublic | BindingFlags.Static);
        }

        // A field that exists but holds null or a non-converter value is treated as no converter.
        if (defaultType != null && defaultType.GetValue(null) is ValueConverter defaultValueConverter)
        {
            return defaultValueConverter;
        }

        return null;
    }
}
