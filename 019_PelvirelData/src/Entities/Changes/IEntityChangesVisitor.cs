/*
 * Declares visitor callbacks for entity, property and relationship changes, with separate OnStart
 * and OnEnd hooks.
 */
using Pelvirel.Data.Entities.Changes;

namespace Pelvirel.Data.Entities.Changes;

public interface IEntityChangesVisitor
{
    void OnEntityChange(EntityChange entityChange);
    void OnPropertyChange(PropertyChange propertyChange);
    void OnRelationshipChange(RelationshipChange relationshipChange);
    void OnStart();
    void OnEnd();
}
