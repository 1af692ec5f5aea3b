/*
 * Public record that a named relationship of an entity change gained or lost a target entity,
 * marked by the nested Added/Deleted type; unlike its siblings, its constructor is public.
 */
namespace Pelvirel.Data.Entities.Changes;

public sealed class RelationshipChange
{
    public enum Type
    {
        Added,
        Deleted
    }

    public EntityChange Source { get; init; }

    public string Name { get; init; }

    public EntityObject Target { get; init; }

    public Type ChangeType { get; init; }

    public RelationshipChange(EntityChange source, string name, EntityObject target, Type changeType)
    {
        Source = source;
        Name = name;
        Target = target;
        ChangeType = changeType;
    }
}
