/*
 * Looks up the GraphQL query configuration that belongs to a request path.
 */
namespace Pelvirel.Application.GraphQL
{
    public interface IQueryConfigurationRepository
    {
        QueryConfiguration FindQueryConfiguration(string path);
    }
}
