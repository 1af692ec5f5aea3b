/*
 * Starts work on a SingleThreadTaskScheduler and carries the caller's thread initializer onto the
 * worker thread. Each overload captures ThreadInitializer.Get() on the calling thread and
 * registers it around the work, so the Initialize and Uninitialize hooks run on the worker. When
 * the synchronous overloads get no scheduler, they create one for this call alone and stop it once
 * the work ends, so its thread can exit. A scheduler that is passed in is left running. The async
 * overloads always create and stop their own scheduler.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelvirel.Threading.Tasks
{
    public static class FTask
    {
        #region Task
        public static Task Run(Action action, CancellationToken token = default, TaskScheduler scheduler = null)
        {
            // Captured before the task starts because ThreadInitializer keeps its value per
            // thread, and the worker thread would see its own value.
            var initializer = ThreadInitializer.Get();

            bool stopScheduler = false;
            if (scheduler == null)
            {
                stopScheduler = true;
                scheduler = new SingleThreadTaskScheduler();
            }

            return Task.Factory.StartNew(() =>
            {
                try
                {
                    using (ThreadInitializer.Register(initializer))
                    {
                        action.Invoke();
                    }
                }
                finally
                {
                    // Stopping only marks the private scheduler complete; the current task still
                    // finishes, and the thread then leaves its loop.
                    if (stopScheduler)
                    {
                        (scheduler as SingleThreadTaskScheduler)?.Stop();
                    }
                }
            }, token, TaskCreationOptions.DenyChildAttach, scheduler);
        }

        public static Task RunDelayed<T>(Action<T, CancellationToken> action, T state = default, CancellationToken token = default,
                              TaskScheduler scheduler = null, int delay = 0)
        {
            var initializer = ThreadInitializer.Get();

            bool stopScheduler = false;
            if (scheduler == null)
            {
                stopScheduler = true;
                scheduler = new SingleThreadTaskScheduler();
            }

            return Task.Factory.StartNew((s) =>
            {
                // The delay blocks the worker thread, so on a shared scheduler other queued tasks
                // wait behind it.
                if (delay > 0)
                {
                    try
                    {
                        Task.Delay(delay, token).Wait();
                    }
                    catch (TaskCanceledException)
                    {
                        // A cancelled delay skips the action, and the task then ends normally
                        // rather than as cancelled.
                        return;
                    }
                    catch (AggregateException ae)
                    {
                        // Handle rethrows, wrapped, any inner exception that is not a
                        // cancellation, so only cancellation reaches the return below.
                        ae.Handle((ex) =>
                        {
                            if (ex is TaskCanceledException)
                            {
                                return true;
                            }

                            return false;
                        });
                        if (stopScheduler)
                        {
                            (scheduler as SingleThreadTaskScheduler)?.Stop();
                        }

                        return;
                    }
                }

                try
                {
                    using (ThreadInitializer.Register(initializer))
                    {
                        // The state travels through StartNew's state argument and is cast back to
                        // T here.
                        action.Invoke((T)s, token);
                    }
                }
                finally
                {
                    if (stopScheduler)
                    {
                        (scheduler as SingleThreadTaskScheduler)?.Stop();
                    }
                }
            }, state, token, TaskCreationOptions.DenyChildAttach, scheduler);
        }
        #endregion

        #region Task<TResult>

        public static Task<TResult> Run<TResult>(Func<TResult> function, CancellationToken cancellationToken = default,
                                                 TaskScheduler scheduler = null)
        {
            var initializer = ThreadInitializer.Get();

            bool stopScheduler = false;
            if (scheduler == null)
            {
                stopScheduler = true;
                scheduler = new SingleThreadTaskScheduler();
            }

            // This overload uses TaskCreationOptions.None, and Register wraps the try, so the
            // scheduler is stopped before the initializer is undone.
            return Task.Factory.StartNew(() =>
            {
                using (ThreadInitializer.Register(initializer))
                {
                    try
                    {
                        return function.Invoke();
                    }
                    finally
                    {
                        if (stopScheduler)
                        {
                            (scheduler as SingleThreadTaskScheduler)?.Stop();
                        }
                    }
                }
            }, cancellationToken, TaskCreationOptions.None, scheduler);

        }
        #endregion

        #region Task (async)

        public static Task Run(Func<Task> function)
        {
            return Run(function, CancellationToken.None);
        }

        public static Task Run(Func<Task> function, CancellationToken cancellationToken)
        {
            var initializer = ThreadInitializer.Get();
            var scheduler = new SingleThreadTaskScheduler();

            // StartNew with an async lambda gives a Task<Task>; Unwrap returns a task that ends
            // when the async body ends, not at its first await.
            return Task.Factory.StartNew(async () =>
                    {
                        try
                        {
                            using (ThreadInitializer.Register(initializer))
                            {
                                // Unless the initializer installs a synchronization context, await
                                // resumes on TaskScheduler.Current, so the continuation stays on
                                // this scheduler's thread.
                                await function.Invoke();
                            }
                        }
                        finally
                        {
                            // Stopped only after the awaited work completes, so the scheduler
                            // still accepts the continuations queued until then.
                            scheduler.Stop();
                        }
                    }, cancellationToken, TaskCreationOptions.DenyChildAttach, scheduler).Unwrap();
        }
        #endregion

        #region Task<TResult>
        public static Task<TResult> Run<TResult>(Func<Task<TResult>> function)
        {
            return Run(function, default);
        }

        public static Task<TResult> Run<TResult>(Func<Task<TResult>> function, CancellationToken cancellationToken)
        {
            var initializer = ThreadInitializer.Get();
            var scheduler = new SingleThreadTaskScheduler();

            return Task.Factory.StartNew(async () =>
            {
                try
                {
                    using (ThreadInitializer.Register(initializer))
                    {
                        return await function.Invoke();
                    }
                }
                finally
                {
                    scheduler.Stop();
                }
            }, cancellationToken, TaskCreationOptions.DenyChildAttach, scheduler).Unwrap();
        }
        #endregion
    }
}
