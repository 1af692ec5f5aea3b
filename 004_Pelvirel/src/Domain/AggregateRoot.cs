/*
 * Marks an entity as an aggregate root, adding no members beyond Entity.
 */
using Pelvirel.Core;
using Pelvirel.Data.Entities;

namespace Pelvirel.Domain;

public abstract class AggregateRoot : Entity, IAggregateRoot
{
}
