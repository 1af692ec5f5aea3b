/*
 * Lists entity states; Detached is the zero value, so default(EntityState) is Detached.
 */
namespace Pelvirel.Data.Entities;

public enum EntityState
{
    Detached,
    Unchanged,
    Deleted,
    Modified,
    Added
}
