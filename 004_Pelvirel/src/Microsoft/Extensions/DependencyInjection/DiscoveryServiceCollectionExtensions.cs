/*
 * Sets up type discovery. The options callback runs immediately, a TypeDiscoveryCatalog is built
 * from those options, and a new FeatureIndexByDiscovery is registered with the catalog. The
 * catalog runs as a hosted service, the same feature index instance is exposed as IFeatureIndex,
 * and FeatureActivator is added as a singleton.
 */
using Pelvirel.Framework.Server.Features;
using Pelvirel.Framework.Server.Features.Discovery;
using Pelvirel.Framework.Server.Runtime.Discovery;
using System.Reflection;

namespace Microsoft.Extensions.DependencyInjection;

public static class DiscoveryServiceCollectionExtensions
{
    public static IServiceCollection AddTypeDiscoveryCatalog(this IServiceCollection services, Action<TypeDiscoveryOptions> configureOptions)
    {
        var options = new TypeDiscoveryOptions();
        configureOptions(options);

        var catalog = new TypeDiscoveryCatalog(Microsoft.Extensions.Options.Options.Create(options));

        var featureIndex = new FeatureIndexByDiscovery();
        catalog.Register(featureIndex);

        return services
            .AddHostedService(s => catalog)
            .AddSingleton<IFeatureIndex>(featureIndex)
            .AddSingleton<IFeatureActivator, FeatureActivator>();
    }
}

public class TypeDiscoveryOptions
{
    public IEnumerable<string> AssemblyNamePatterns { get; set; } = [];
    public IEnumerable<Assembly> Assemblies { get; set; } = [];
}
