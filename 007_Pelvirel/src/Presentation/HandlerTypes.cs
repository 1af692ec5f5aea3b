/*
 * Adapts delegates to the handler interfaces so the repository can store plain functions next to
 * handler classes: one adapter for result-returning functions, one for asynchronous ones and one
 * for actions without a result.
 */
using System;
using System.Threading.Tasks;

namespace Pelvirel.Presentation
{
    internal class FuncHandler<TRequest, TResult> : IHandler<TRequest, TResult>
    {
        private Func<TRequest, TResult, TResult> func;

        public FuncHandler(Func<TRequest, TResult, TResult> func)
        {
            this.func = func;
        }

        public TResult Handle(TRequest request, TResult defaultValue)
        {
            return func(request, defaultValue);
        }
    }

    /// <summary>
    /// Implements both interfaces, so HandleAsync callers use the task directly while synchronous
    /// callers still get a result.
    /// </summary>
    internal class AsyncFuncHandler<TRequest, TResult> : IHandler<TRequest, TResult>, IAsyncHandler<TRequest, TResult>
    {
        private Func<TRequest, TResult, Task<TResult>> func;

        public AsyncFuncHandler(Func<TRequest, TResult, Task<TResult>> func)
        {
            this.func = func;
        }

        public TResult Handle(TRequest request, TResult defaultValue)
        {
            // Blocks the calling thread until the task finishes; GetResult rethrows the task's own
            // exception rather than an AggregateException.
            return func(request, defaultValue).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        public Task<TResult> HandleAsync(TRequest request, TResult defaultValue)
        {
            return func(request, defaultValue);
        }
    }

    internal class ActionHandler<TRequest> : IHandler<TRequest>
    {
        private Action<TRequest> action;

        public ActionHandler(Action<TRequest> action)
        {
            this.action = action;
        }

        public void Handle(TRequest request)
        {
            action(request);
        }
    }
}
