/*
 * Public description of an entity: the object, an optional mapped name, and optional key values
 * with their mapped names. The internal constructor takes key before mapped name.
 */
namespace Pelvirel.Data.Entities.Changes;

public sealed class EntityObject
{
    public object Object { get; init; }

    public string? MappedName { get; init; }

    public object[]? Key { get; init; }

    public string[]? KeyMappedNames { get; init; }

    internal EntityObject(object _object, string? mappedName, object[]? key, string[]? keyMappedNames)
    {
        Object = _object;
        Key = key;
        MappedName = mappedName;
        KeyMappedNames = keyMappedNames;
    }
}
