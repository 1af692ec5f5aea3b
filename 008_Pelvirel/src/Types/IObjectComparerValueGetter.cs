/*
 * Extracts a value from an object, for use when objects are compared.
 */
namespace Pelvirel.Types
{
    public interface IObjectComparerValueGetter
    {
        object GetValue(object obj);
    }
}
