/*
 * Builder that only exposes the service collection it receives, so configurations can add
 * registrations to it.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Plugins
{
    internal class DefaultPluginBuilder : IPluginBuilder
    {
        public IServiceCollection Services { get; }

        /// <summary>
        /// Stores the collection as given, including null.
        /// </summary>
        internal DefaultPluginBuilder ( IServiceCollection services )
        {
            Services = services;
        }
    }
}
