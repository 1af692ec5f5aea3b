/*
 * Hides a DI container behind a service provider and a way to register further services.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Composition;

internal interface IContainerAdapter : IDisposable
{
    IServiceProvider ServiceProvider { get; }
    void Apply(IServiceCollection additions);
}
