/*
 * Dispatches responses to handlers found in an InteractionResponseHandlerRepository as a chain of
 * responsibility. Each call first asks the local repository, then forwards to Successor, and calls
 * OnHandlerNotFound only when neither exists. Subclasses hook in through OnHandlerExecuting, which
 * runs just before a found handler, and by setting Successor. The repository starts from the
 * constructor's namespace prefix and assembly, and Add can supply more sources later.
 */
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;
using System.Reflection;
using System.Threading.Tasks;

namespace Pelvirel.Presentation
{
    public abstract class HandlerRepositoryPresenter : IPresenter
    {
        protected InteractionResponseHandlerRepository handlerRepo;

        /// <summary>
        /// When either argument is null the repository gets no convention source, so only handlers
        /// registered on handlerRepo can be found.
        /// </summary>
        public HandlerRepositoryPresenter(string handlerTypeNamespacePrefix = null, Assembly responseHandlerAssembly = null)
        {
            handlerRepo = new InteractionResponseHandlerRepository(handlerTypeNamespacePrefix, responseHandlerAssembly);
        }

        public void Add(string handlerTypeNamespacePrefix, Assembly responseHandlerAssembly)
        {
            handlerRepo.Add(handlerTypeNamespacePrefix, responseHandlerAssembly);
        }

        public void Add(string handlerTypeNamespacePrefix, string responseHandlerAssemblyName)
        {
            handlerRepo.Add(handlerTypeNamespacePrefix, responseHandlerAssemblyName);
        }

        /// <summary>
        /// A successor is consulted only when no local handler exists, so a local handler hides any
        /// handler further down the chain for the same response type.
        /// </summary>
        public virtual void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
            var handler = handlerRepo.Get<TResponse>();
            if (handler != null) 
            {
                OnHandlerExecuting(handler);
                handler.Handle(response);
            }
            else if (Successor != null)
                Successor.Handle(response);
            else
                OnHandlerNotFound(response);
        }

        protected virtual void OnHandlerExecuting(IHandler handler)
        {
        }

        protected virtual void OnHandlerNotFound(object response)
        {
        }

        protected IPresenter Successor { get; set; }

        public virtual Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue) where TResponse: IResponse<TResult>
        {
            var handler = handlerRepo.Get<TResponse, TResult>();
            if (handler != null)
            {
                OnHandlerExecuting(handler);
                // Handlers that also implement IAsyncHandler run asynchronously; others run
                // synchronously here and their value is wrapped in a completed task.
                return handler is IAsyncHandler<TResponse, TResult> asyncHandler ? asyncHandler.HandleAsync(response, defaultValue) : Task.FromResult(handler.Handle(response, defaultValue));
            }
            else if (Successor != null)
                return Successor.HandleAsync<TResult, TResponse>(response, defaultValue);
            else
                OnHandlerNotFound(response);
            // Reached only when nothing handled the response, so the caller gets back the
            // defaultValue it supplied.
            return Task.FromResult(defaultValue);
        }

        public virtual Task HandleAsync<TResponse>(TResponse response) where TResponse: IResponse
        {
            var handler = handlerRepo.Get<TResponse>();
            if (handler != null) 
            {
                OnHandlerExecuting(handler);
                handler.Handle(response);
            }
            else if (Successor != null)
                return Successor.HandleAsync(response);
            else
                OnHandlerNotFound(response);
            // A local handler has already run synchronously, so the task returned here is already
            // completed.
            return Task.FromResult(false);
        }

        public TPresenter As<TPresenter>() where TPresenter :class,IPresenter
        {
            // Searches this presenter first, then down the successor chain, and returns null if no
            // presenter in the chain is a TPresenter.
            return this as TPresenter ?? Successor?.As<TPresenter>();
        }
    }
}
