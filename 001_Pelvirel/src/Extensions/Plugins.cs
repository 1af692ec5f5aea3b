/*
 * Public entry point that passes every call straight to the internal Container. Callers first hand
 * it the shared service provider, then resolve extensions or register plugin configurations
 * against that provider.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Framework.Plugins;

namespace Pelvirel.Extensions
{
    public static class Plugins
    {
        public static void Initialize ( IServiceProvider services )
        {
            Container.Initialize(services);
        }

        /// <summary>
        /// Returns null, not an empty sequence, when Initialize has not run.
        /// </summary>
        public static IEnumerable<TExtension> Get<TExtension>()
        {
            return Container.GetServices<TExtension>();
        }

        public static void Register ( IPluginConfiguration configuration )
        {
            Container.Register(configuration);
        }

        public static void Register ( params IPluginConfiguration[] configurations )
        {
            Container.Register(configurations);
        }
    }
}
