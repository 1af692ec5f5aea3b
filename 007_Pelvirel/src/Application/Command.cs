/*
 * Base for interactors that take a request and report a Result, which both interactor interfaces
 * hand out and the success checks read. Services resolves from an injected provider, else the
 * current ambient scope's provider, else a null provider, so code that uses it does not need its
 * own fallback.
 */
namespace Pelvirel.Application
{
    using Pelvirel.Core;
    using Pelvirel.DependencyInjection;
    using Pelvirel.Extensions.Logging;
    using Pelvirel.Framework.Server.Application;
    using Pelvirel.Framework.Server.Core;
    using Pelvirel.Framework.Server.DependencyInjection;
    using Pelvirel.Framework.Server.Messaging;
    using Pelvirel.Framework.Shared.Presentation;

    public abstract partial class Command<TRequest, TResult> : IInteractor<TRequest>, IInteractorWithResult<Result<TResult>>
    {
        IServiceProvider IServicesInjectable.ServicesInternal
        {
            get { return serviceProvider ?? AmbientScope.Current?.ServiceProvider ?? NullServiceProvider.Instance; }
            set { serviceProvider = value; }
        }

        protected IServiceProvider Services => ((IServicesInjectable)this).ServicesInternal;

        public bool HasResult => true;

        public virtual void HandleNoAsync(TRequest request)
        {
        }

        /// <summary>
        /// The default async path runs the synchronous hook and returns a completed task, so a
        /// subclass that overrides only HandleNoAsync still works through Handle.
        /// </summary>
        public virtual Task Handle(TRequest request)
        {
            HandleNoAsync(request);
            return Task.CompletedTask;
        }

        Result IInteractorWithResult.GetApplicationResult()
        {
            return Result;
        }

        protected void Raise(IEvent @event)
        {
            EventBus.Raise(@event);
        }

        object IInteractor.GetResult()
        {
            return Result;
        }

        protected bool HasProblems()
        {
            return !Result.IsSucceeded;
        }

        protected bool IsSucceeded()
        {
            return Result.IsSucceeded;
        }
    }
}
