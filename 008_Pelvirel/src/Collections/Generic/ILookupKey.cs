/*
 * Lets an item supply its own key of type K for lookups.
 */
namespace Pelvirel.Collections.Generic
{
    public interface ILookupKey<K>
    {
        K GetLookupKey();
    }
}
