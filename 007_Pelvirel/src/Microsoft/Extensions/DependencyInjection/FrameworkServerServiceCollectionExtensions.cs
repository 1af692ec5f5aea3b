/*
 * Registers the default server services. The processing, mediation and event-bus services get one
 * instance per scope, while the scope factory is a single shared instance. These are plain Add
 * calls, so calling the method twice appends a second set of registrations, and the collection is
 * returned for chaining.
 */
using Pelvirel.Framework.Server.Application;
using Pelvirel.Framework.Server.Core;
using Pelvirel.Framework.Server.Messaging;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class FrameworkServerServiceCollectionExtensions
    {
        public static IServiceCollection AddDefaultPelvirelFrameworkServer(
            this IServiceCollection services)
        {
            return services
                .AddScoped<IInteractionProcessor, Pelvirel.Application.InteractionProcessor>()
                .AddScoped<IMediator, Mediator>()
                .AddScoped<IEventBus, InMemoryEventBus>()
                .AddSingleton<IScopeFactory, ScopeFactory>();

        }

    }
}
