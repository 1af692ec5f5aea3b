/*
 * Keeps one static service provider that every caller shares. Initialize must run before Register
 * or GetServices can use it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Plugins
{
    internal static class Container
    {
        /// <summary>
        /// Set by Initialize; a later call replaces the earlier provider.
        /// </summary>
        private static IServiceProvider _services;

        public static void Initialize ( IServiceProvider services )
        {
            _services = services;
        }

        public static IEnumerable<TService> GetServices<TService>()
        {
            // The null-conditional operator yields null, not an empty sequence, while no provider
            // is set.
            return _services?.GetServices<TService>();
        }

        public static void Register ( IPluginConfiguration configuration )
        {
            // The builder wraps the IServiceCollection resolved from the provider, so its Services
            // is null if none is registered. Without a provider this throws, and the builder that
            // Configure returns is discarded.
            configuration.Configure(new DefaultPluginBuilder(_services.GetService<IServiceCollection>()));
        }

        public static void Register ( params IPluginConfiguration[] configurations )
        {
            // Runs in array order, and each configuration gets its own new builder.
            foreach ( var configuration in configurations )
            {
                configuration.Configure(new DefaultPluginBuilder(_services.GetService<IServiceCollection>()));
            }
        }
    }
}
