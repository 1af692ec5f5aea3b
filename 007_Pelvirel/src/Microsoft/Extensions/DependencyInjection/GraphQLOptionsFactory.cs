/*
 * Builds HotChocolate RequestExecutorSetup options by resolving every
 * IConfigureOptions<RequestExecutorSetup> directly from a DryIoc container. Named configurators
 * run for whatever name is requested. Unnamed ones apply only when the default options name is
 * asked for.
 */
using System;
using DryIoc;
using HotChocolate.Execution.Configuration;
using Microsoft.Extensions.Options;

namespace Microsoft.Extensions.DependencyInjection
{
    public class GraphQLOptionsFactory : IOptionsFactory<RequestExecutorSetup>
    {
        private IContainer _services;

        public GraphQLOptionsFactory(IServiceProvider services)
        {
            // The provider is expected to be a DryIoc IContainer; the cast yields null for any
            // other provider, and Create relies on this field.
            _services = services as IContainer;
        }

        public RequestExecutorSetup Create(string name)
        {
            var setup = new RequestExecutorSetup();

            // Configurators run in the order the container returns them, so a later one can
            // overwrite values set by an earlier one.
            foreach (var configureOptions in _services.ResolveMany<IConfigureOptions<RequestExecutorSetup>>())
            {
                if (configureOptions is IConfigureNamedOptions<RequestExecutorSetup> configureNamedOptions)
                {
                    configureNamedOptions.Configure(name, setup);
                }
                else if (name == Microsoft.Extensions.Options.Options.DefaultName)
                {
                    configureOptions.Configure(setup);
                }
            }

            return setup;
        }
    }
}
