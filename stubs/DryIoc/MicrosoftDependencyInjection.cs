// Stand-in for the DryIoc.Microsoft.DependencyInjection package (not served here): joins the DryIoc
// stand-in in this folder to Microsoft.Extensions.DependencyInjection, with only the members that
// Pelvirel.Framework.Server (004) calls: WithDependencyInjectionAdapter, Populate and
// DryIocServiceProviderFactory. Written from those callers.
using Microsoft.Extensions.DependencyInjection;

namespace DryIoc.Microsoft.DependencyInjection;

public static class DryIocAdapter
{
    /// <summary>
    /// Lets the container serve IServiceScopeFactory, so that CreateScope on it opens a DryIoc scope.
    /// IServiceProvider and the container interfaces resolve to the resolving container itself.
    /// </summary>
    public static IContainer WithDependencyInjectionAdapter(this IContainer container)
    {
        container.RegisterDelegate<IServiceScopeFactory>(ctx => new DryIocServiceScopeFactory(ctx));
        return container;
    }

    /// <summary>
    /// Registers every descriptor; may be called again after the container is in use. Keyed
    /// descriptors are not supported and are left out.
    /// </summary>
    public static void Populate(this IContainer container, IEnumerable<ServiceDescriptor> descriptors,
        Func<IRegistrator, ServiceDescriptor, bool>? registerDescriptor = null)
    {
        foreach (ServiceDescriptor descriptor in descriptors.ToArray())
        {
            if (descriptor.IsKeyedService)
                continue;
            if (registerDescriptor?.Invoke(container, descriptor) == true)
                continue;

            IReuse reuse = descriptor.Lifetime switch
            {
                ServiceLifetime.Singleton => Reuse.Singleton,
                ServiceLifetime.Scoped => Reuse.Scoped,
                _ => Reuse.Transient,
            };

            if (descriptor.ImplementationFactory is { } factory)
                container.RegisterDelegate(descriptor.ServiceType, ctx => factory(ctx), reuse);
            else if (descriptor.ImplementationInstance is { } instance)
                container.RegisterInstance(descriptor.ServiceType, instance);
            else
                container.Register(descriptor.ServiceType, descriptor.ImplementationType ?? descriptor.ServiceType, reuse);
        }
    }
}

/// <summary>Lets a generic host build its services into the given container.</summary>
public class DryIocServiceProviderFactory : IServiceProviderFactory<IContainer>
{
    private readonly IContainer _container;
    private readonly Func<IRegistrator, ServiceDescriptor, bool>? _registerDescriptor;

    public DryIocServiceProviderFactory(IContainer container,
        Func<IRegistrator, ServiceDescriptor, bool>? registerDescriptor)
    {
        _container = container;
        _registerDescriptor = registerDescriptor;
    }

    public IContainer CreateBuilder(IServiceCollection services)
    {
        IContainer container = _container.WithDependencyInjectionAdapter();
        container.Populate(services, _registerDescriptor);
        return container;
    }

    public IServiceProvider CreateServiceProvider(IContainer containerBuilder) => containerBuilder;
}

internal sealed class DryIocServiceScopeFactory(IResolverContext context) : IServiceScopeFactory
{
    public IServiceScope CreateScope() => new DryIocServiceScope(context.OpenScope());
}

internal sealed class DryIocServiceScope(IResolverContext scopedContext) : IServiceScope
{
    public IServiceProvider ServiceProvider => scopedContext;

    public void Dispose() => scopedContext.Dispose();
}
