/*
 * Lets worker threads hand presenter calls to one waiting thread. WaitForInteraction loops on that
 * thread, while Handle or HandleAsync on another thread posts an action through the shared
 * TaskCompletionSource and blocks until the loop has run it. The two sides meet only through
 * gettingResponse, so WaitForInteraction must be running before any handle call arrives.
 * Exceptions from the decorated presenter are carried back to the worker, either rethrown or as
 * faulted tasks.
 */
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Pelvirel.Presentation
{
    internal class UIBlockingPresenter : IPresenter
    {
        private IPresenter decorated;
        private TaskCompletionSource<Action> gettingResponse;

        internal UIBlockingPresenter(IPresenter presenter)
        {
            decorated = presenter;
        }

        internal void WaitForInteraction(Task interactionTask)
        {
            gettingResponse = new TaskCompletionSource<Action>();
            bool stopWaitingResponse = false;
            do
            {
                // Index 0 means a worker posted an action; any other index means interactionTask
                // ended and the loop stops.
                if (Task.WaitAny(gettingResponse.Task, interactionTask) == 0)
                {
                    Action handler = gettingResponse.Task.Result;
                    gettingResponse = new TaskCompletionSource<Action>();
                    // The action runs on this waiting thread and sets the worker's event when
                    // done.
                    handler();
                }
                else
                    stopWaitingResponse = true;
            }
            while (!stopWaitingResponse);
        }

        public Task<TResult> HandleAsync<TResult, TResponse>(TResponse reponse, TResult defaultValue) where TResponse : IResponse<TResult>
        {
            Task<TResult> result = null;
            ManualResetEvent wait = new ManualResetEvent(false);
            // Only one call can be pending. The loop re-arms before it runs the handler, so the
            // next call finds a fresh source. A throwing presenter faults the returned task.
            gettingResponse.SetResult(() =>
            {
                try { result = decorated.HandleAsync<TResult, TResponse>(reponse, defaultValue); }
                catch (Exception e) { result = Task.FromException<TResult>(e); }
                wait.Set();
            });
            // Blocks the worker until the waiting thread has started the decorated call and stored
            // its task.
            wait.WaitOne();

            return result;
        }

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
            ManualResetEvent wait = new ManualResetEvent(false);
            ExceptionDispatchInfo error = null;
            gettingResponse.SetResult(() =>
            {
                try
                {
                    decorated.Handle(response);
                }
                catch (Exception e)
                {
                    // Captured so the worker can rethrow it with its original stack trace after
                    // the event is set.
                    error = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    // Set in finally so the worker is released whether or not the decorated
                    // presenter threw.
                    wait.Set();
                }
            });
            wait.WaitOne();
            error?.Throw();
        }

        public Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            Task task = null;
            ManualResetEvent wait = new ManualResetEvent(false);
            gettingResponse.SetResult(() =>
            {
                try { task = decorated.HandleAsync(response); }
                catch (Exception e) { task = Task.FromException(e); }
                wait.Set();
            });
            wait.WaitOne();
            return task;
        }

        public TPresenter As<TPresenter>()
            where TPresenter : class, IPresenter
        {
            return this as TPresenter ?? decorated?.As<TPresenter>();
        }
    }
}
