/*
 * Declares comparing an entity with an original; results go into the supplied
 * EntityCompositionComparer.
 */
namespace Pelvirel.Data.Entities.ChangeTracking;

internal interface IEntityComparer
{
    void Compare(object entity, object original, EntityCompositionComparer result);
}
