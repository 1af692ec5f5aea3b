/*
 * Public record of one property's change on the entity change it belongs to, giving the property
 * name, its mapped name and the old and new values; only this assembly can construct it.
 */
namespace Pelvirel.Data.Entities.Changes;

public sealed class PropertyChange
{
    public EntityChange Source { get; init; }

    public string Name { get; init; }

    public string MappedName { get; init; }

    public object OldValue { get; init; }

    public object NewValue { get; init; }

    internal PropertyChange(EntityChange source, string name, string mappedName, object oldValue, object newValue)
    {
        Source = source;
        Name = name;
        MappedName = mappedName;
        OldValue = oldValue;
        NewValue = newValue;
    }
}
