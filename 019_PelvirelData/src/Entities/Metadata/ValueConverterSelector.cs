/*
 * A process-wide selector keeps one provider instance per provider type and asks that provider for
 * a converter on each request.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Reflection.Metadata;

namespace Pelvirel.Data.Entities.Metadata;

internal class ValueConverterSelector
{
   public static ValueConverterSelector Selector = new();

    private ConcurrentDictionary<Type, IValueConverterProvider> _valueConverterProviderConverters = new();

    public ValueConverter GetValueConverter(ValueConverterProviderAttribute attr)
    {
            // The provider is created with its parameterless constructor on first use of attr.Type
            // and reused afterward. A type that is not an IValueConverterProvider is stored as
            // null.
            return _valueConverterProviderConverters.AddOrUpdate( attr.Type,   type => Activator.CreateInstance(type) as IValueConverterProvider, (t, p) => p).GetValueConverter();         
    }
}
