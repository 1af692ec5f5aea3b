using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Composition;

/// <summary>Small adapter owned by composition root; nothing outside sees DryIoc.</summary>
internal sealed class DryIocContainerAdapter(IContainer container) : IContainerAdapter
{
    /// <summary>
    /// Exposes the DryIoc container itself as the service provider.
    /// </summary>
    public IServiceProvider ServiceProvider => container;

    public void Apply(IServiceCollection additions)
        => container.Populate(additions); // DryIoc extension

    /// <summary>
    /// Does nothing; the container's lifetime belongs to whoever created it.
    /// </summary>
    public void Dispose() { }
}
