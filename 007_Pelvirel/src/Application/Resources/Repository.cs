/*
 * Finds a typed resource by id in the global session's resource repository.
 */
namespace Pelvirel.Application.Resources
{
    public static class Repository
    {
        public static TResource? Find<TResource>(string id) where TResource : Resource
        {
            return GlobalSession.Instance.ResourceRepository.Find<TResource>(id);
        }
    }
}
