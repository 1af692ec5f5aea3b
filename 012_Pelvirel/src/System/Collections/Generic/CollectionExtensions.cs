#if NETFRAMEWORK
namespace System.Collections.Generic;

/// <summary>
/// GetValueOrDefault on dictionaries, which .NET Framework lacks (newer .NET has it).
/// </summary>
public static class CollectionExtensions
{
    public static TValue GetValueOrDefault<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, TKey key)
    {
        return dictionary.GetValueOrDefault(key, default(TValue));
    }

    public static TValue GetValueOrDefault<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
    {
        if (dictionary == null)
            throw new ArgumentNullException(nameof(dictionary));
        return dictionary.TryGetValue(key, out var value) ? value : defaultValue;
    }
}
#endif
