using System.Threading.Tasks;

using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Framework.Shared.Presentation
{
    /// <summary>
    /// Every default member forwards to Presenters.Global, so an implementer that overrides nothing
    /// delegates to whatever global handler is set.
    /// net48 has no default interface members: there an implementer writes all four.
    /// </summary>
    public interface IPresenter
    {
        /// <summary>
        /// Handles the response using global presenter, or perform no operation.
        /// </summary>
        Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue) where TResponse : IResponse<TResult>
#if NET
            => Presenters.Global.HandleAsync<TResult, TResponse>(response, defaultValue);
#else
            ;
#endif

        /// <summary>
        /// Handles the response using global presenter, or perform no operation.
        /// </summary>
        Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
#if NET
            => Presenters.Global.HandleAsync<TResponse>(response);
#else
            ;
#endif

        /// <summary>
        /// Handles the response using global presenter, or perform no operation.
        /// </summary>
        void Handle<TResponse>(TResponse response) where TResponse : IResponse
#if NET
            => Presenters.Global.Handle<TResponse>(response);
#else
            ;
#endif

        TPresenter As<TPresenter>() where TPresenter : class, IPresenter
#if NET
            => Presenters.Global.As<TPresenter>();
#else
            ;
#endif
    }

    class NullPresenter : IPresenter
    {
        private static NullPresenter instance;

        /// <summary>
        /// Created on first use; later reads return the stored instance.
        /// </summary>
        public static NullPresenter Instance => instance ?? (instance = new NullPresenter());

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
        }

        public Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue) where TResponse : IResponse<TResult>
        {
            // Returns the caller's fallback unchanged so awaiting code still gets a result.
            return Task.FromResult(defaultValue);
        }

        public Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            return Task.CompletedTask;
        }

        public TPresenter As<TPresenter>() where TPresenter : class, IPresenter
        {
            // Returns null for any requested presenter type, so callers must check the result.
            return default;
        }
    }
}
