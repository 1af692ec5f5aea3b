/*
 * A module adds its own services to the dependency injection collection.
 */
namespace Pelvirel.DependencyInjection
{
    using Microsoft.Extensions.DependencyInjection;

    public interface IModuleRegistrar
    {
        void RegisterServices(IServiceCollection services);
    }
}
