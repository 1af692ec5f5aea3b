/*
 * Contract given to plugin configurations, exposing the collection they register into.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Plugins
{
    public interface IPluginBuilder
    {
        IServiceCollection Services { get; }
    }
}
