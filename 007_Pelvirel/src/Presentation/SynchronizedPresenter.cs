/*
 * Decorator that runs every response call on a captured SynchronizationContext through Send, so
 * the caller blocks until the decorated presenter has been called there. Interaction notifications
 * are passed on directly, and As searches this decorator before the decorated chain.
 */
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;
using System.Threading;
using System.Threading.Tasks;
using Pelvirel.Application;

namespace Pelvirel.Presentation
{
    public class SynchronizedPresenter : IPresenter, IInteractionContextAware
    {
        private IPresenter decorated;
        private SynchronizationContext synchronizationContext;

        public SynchronizedPresenter(IPresenter presenter)
        {
            decorated = presenter;
            // Captures whichever context is current on the constructing thread; all later response
            // calls are marshalled to it.
            synchronizationContext = SynchronizationContext.Current;
        }

        public static IPresenter Create(IPresenter presenter)
        {
            // Without a current context there is nothing to marshal to, so the presenter is
            // returned unwrapped instead of being decorated with a null context.
            if (presenter == null || SynchronizationContext.Current == null)
                return presenter;
            return new SynchronizedPresenter(presenter);
        }

        public SynchronizedPresenter(IPresenter presenter, SynchronizationContext synchronizationContext)
        {
            decorated = presenter;
            this.synchronizationContext = synchronizationContext;
        }

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
            synchronizationContext.Send(o =>
            {
                decorated.Handle(response);
            }, null);
        }

        public Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue) where TResponse : IResponse<TResult>
        {
            Task<TResult> _result = null;
            synchronizationContext.Send(o =>
            {
                // Only starting the task happens on the context; the task itself is handed back to
                // the caller unchanged once Send returns.
                _result = decorated.HandleAsync<TResult, TResponse>(response, defaultValue);
            }, null);
            return _result;
        }

        public Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            Task _result = null;
            synchronizationContext.Send(o =>
            {
                _result = decorated.HandleAsync(response);
            }, null);
            return _result;
        }

        /// <summary>
        /// Notifications bypass the context and reach the decorated presenter on the calling
        /// thread, if it implements IInteractionContextAware.
        /// </summary>
        public void OnInteractionCompleted()
        {
            (decorated as IInteractionContextAware)?.OnInteractionCompleted();
        }

        public void OnInteractionContextChanged(Interaction context)
        {
            (decorated as IInteractionContextAware)?.OnInteractionContextChanged(context);
        }

        public void OnInteractionContinued()
        {
            (decorated as IInteractionContextAware)?.OnInteractionContinued();
        }

        public TPresenter As<TPresenter>() where TPresenter :class,IPresenter
        {
            return this as TPresenter ?? decorated?.As<TPresenter>();
        }
    }
}
