/*
 * Presenter that ignores every response: synchronous handling does nothing, asynchronous calls
 * return completed tasks, the result form returns the caller's defaultValue, and As finds no
 * presenter, not even NullPresenter itself.
 */
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;
using System.Threading.Tasks;

namespace Pelvirel.Presentation
{
    public class NullPresenter : IPresenter
    {
        private static NullPresenter instance;
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static NullPresenter Instance => instance ?? (instance = new NullPresenter());

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
            
        }

        public Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue) where TResponse : IResponse<TResult>
        {
            return Task.FromResult(defaultValue);
        }

        public Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            return Task.CompletedTask;
        }

        public TPresenter As<TPresenter>() where TPresenter : class, IPresenter
        {
            return null;
        }
    }
}
