/*
 * Declares cloning an original object within a shared EntityCloneContext, returning the copy
 * untyped.
 */
namespace Pelvirel.Data.Entities;

internal interface IEntityShallowCloner
{
    object Clone(EntityCloneContext context, object original);
}
