/*
 * Gets and sets objects keyed by their class type.
 */
namespace Pelvirel.IoC
{
    public interface ISingletonObjectStore
    {
        T Get<T>() where T : class, new();

        void Set<T>(T obj) where T : class, new();
    }
}
