/*
 * Holds an entity type together with the original object of an entity that is to be deleted.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking
{
    internal class DeleteEntry
    {
        public EntityType EntityType { get; }
        public object Original { get;  }

        public DeleteEntry(EntityType entityType, object original)
        {
            EntityType = entityType;
            Original = original;
        }
    }
}
