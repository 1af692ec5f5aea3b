/*
 * Builds the process-wide host for the server tests. Create registers logging into an in-memory
 * string list, the mediator, the in-memory event bus and the scope factory, then hands the
 * collection to the test's own register callback. Tests that pass a list can assert on the
 * formatted log messages afterwards.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Pelvirel.Application;
using Pelvirel.Core;
using Pelvirel.Framework.Server.Application;
using Pelvirel.Framework.Server.Core;
using Pelvirel.Framework.Server.Messaging;
using Pelvirel.Framework.Shared.Presentation;
using Xunit;

// Hosting.Host is process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pelvirel.Framework.Server.Tests;

/// <summary>
/// Sets up Hosting.CreateDefaultHost with the framework services that Pelvirel.Application's
/// AddDefaultPelvirelFrameworkServer registers (mediator, event bus, scope factory).
/// </summary>
internal static class ServerHost
{
    public static void Create(Action<IServiceCollection> register, List<string>? log = null)
    {
        Hosting.CreateDefaultHost(services =>
        {
            // When no list is passed, messages go to a fresh list that nobody reads, so logging
            // still works but its output is discarded.
            services
                .AddLogging(b => b.AddProvider(new ListLoggerProvider(log ?? [])))
                .AddScoped<IInteractionProcessor, NoInteractionProcessor>()
                .AddScoped<IMediator, Mediator>()
                .AddScoped<IEventBus, InMemoryEventBus>()
                .AddSingleton<IScopeFactory, ScopeFactory>();
            // register runs after the framework services, so a test that registers another
            // implementation of one of them, such as IMediator, gets its own resolved, because
            // Microsoft's container returns the last registration for a single service.
            register(services);
        });
    }

    /// <summary>The tests send plain command handlers, never interactors.</summary>
    private sealed class NoInteractionProcessor : IInteractionProcessor
    {
        /// <summary>
        /// Running any interactor fails straight away with NotSupportedException instead of
        /// returning a result.
        /// </summary>
        public Task<Result<TResult>> ExecuteWithResultAsync<TRequest, TResult>(IPresenter presenter,
            IInteractorWithResult<Result<TResult>> interactor, TRequest request, InteractionOptions options)
            => throw new NotSupportedException();
    }

    /// <summary>
    /// One object serves as both provider and logger, so every category writes to the same list;
    /// every level is enabled, and each entry is stored only as its formatted string, without
    /// level, category or event id.
    /// </summary>
    private sealed class ListLoggerProvider(List<string> log) : ILoggerProvider, ILogger
    {
        public ILogger CreateLogger(string categoryName) => this;
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(LogLevel logLevel) => true;
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception,
            Func<TState, Exception?, string> formatter) => log.Add(formatter(state, exception));
        public void Dispose() { }
    }
}
