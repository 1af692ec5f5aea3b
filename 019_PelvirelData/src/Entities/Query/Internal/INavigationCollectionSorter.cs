/*
 * Declares sorting an untyped collection; Sort returns void, so ordering must be applied to the
 * passed list.
 */
namespace Pelvirel.Data.Entities.Query.Internal;

internal interface INavigationCollectionSorter
{
    void Sort(object list);
}
