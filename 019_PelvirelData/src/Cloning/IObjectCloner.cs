/*
 * Declares a clone step that copies one object within a shared CloneContext.
 */
namespace Pelvirel.Data.Cloning;

internal interface IObjectCloner
{
    object Clone(CloneContext context, object original);
}
