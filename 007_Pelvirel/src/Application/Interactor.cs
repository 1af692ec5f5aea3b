/*
 * Abstract bases for interactors with and without a result. Each exposes a logger, an assignable
 * Context and a service provider. HasResult is fixed per base: false without a result, true with
 * one. InteractionRuntime reads it before asking for a result.
 */
using System;
using System.Threading.Tasks;
using Pelvirel.DependencyInjection;
using Pelvirel.Extensions.Logging;
using Microsoft.Extensions.Logging;

namespace Pelvirel.Application {
    public abstract class Interactor<TRequest> : IInteractor<TRequest>, IServicesInjectable, ILoggable
    {
        private IServiceProvider serviceProvider;
        public abstract Task Handle(TRequest request);
        IServiceProvider IServicesInjectable.ServicesInternal
        {
            // Resolution order: the provider set through the interface, else the current ambient
            // scope's provider, else the shared null provider instance.
            get => serviceProvider ?? Framework.Server.Core.AmbientScope.Current?.ServiceProvider ?? Framework.Server.DependencyInjection.NullServiceProvider.Instance; 
            set => serviceProvider = value;
        }
        protected IServiceProvider Services => ((IServicesInjectable)this).ServicesInternal;
        public Interaction Context { get; set; }
        public bool HasResult => false;

        public ILogger Logger { get; set; } = LoggingService.GetDefaultLogger();
    }

    public abstract class Interactor<TRequest, TResult> : IInteractor<TRequest, TResult>, IServicesInjectable, ILoggable
    {
        private IServiceProvider serviceProvider;
        public abstract Task<TResult> Handle(TRequest request);
        IServiceProvider IServicesInjectable.ServicesInternal
        {
            get => serviceProvider ?? Framework.Server.Core.AmbientScope.Current?.ServiceProvider ?? Framework.Server.DependencyInjection.NullServiceProvider.Instance;
            set => serviceProvider = value;
        }
        protected IServiceProvider Services => ((IServicesInjectable)this).ServicesInternal;
        public Interaction Context { get; set; }
        public bool HasResult => true;

        public ILogger Logger { get; set; } = LoggingService.GetDefaultLogger();
    }
}
