/*
 * Lets an object supply the key under which it is looked up.
 */
namespace Pelvirel.Collections
{
    public interface ILookupKey
    {
        object GetLookupKey();
    }
}
