/*
 * Lets an item supply the key LookupList stores it under.
 */
namespace Pelvirel.Collections.Generic
{
    public interface ILookupKey<K>
    {
        K GetLookupKey();
    }
}
