namespace Pelvirel.Data.Common;

/// <summary>
/// Interface to provide lookup list caching on the server
/// </summary>
/// <typeparam name="TKey">Type of lookup list key</typeparam>
public interface ILookupListKey<TKey>
{
    /// <summary>
    /// Key value for lookup list caching on the server
    /// </summary>
    TKey LookupListKey { get; }
}
