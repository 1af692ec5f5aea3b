/*
 * Keeps a process-wide table of fallback value converters keyed by model type. Registering a type
 * again replaces its earlier converter, and looking up an unregistered type returns null.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Entities.Metadata;

public static class DefaultValueConverters
{
    private static Dictionary<Type, ValueConverter> _converters = [];

    public static void Register(Type modelType, ValueConverter converter)
    {
        _converters[modelType] = converter;
    }

    internal static ValueConverter FindDefault(Type modelType)
    {
        if (!_converters.TryGetValue(modelType, out var converter))
            return null;
        return converter;
    }

}
