/*
 * Wraps one long-lived SingleThreadTaskScheduler so that work passed to Run executes one item at a
 * time on the same thread. Instances come only from Create, which builds the scheduler. With
 * onlyIfNoActiveTask, a call made while a task runs or waits is dropped, and a completed task is
 * returned instead, holding default(TResult) for functions.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelvirel.Threading.Tasks
{
    public class SingleThreadedTaskWorker
	{
		#region Private fields
		private SingleThreadTaskScheduler scheduler;
		#endregion

        #region Public methods
        private SingleThreadedTaskWorker()
		{
		}

		public static SingleThreadedTaskWorker Create(bool backgroundThread = true)
		{
            var worker = new SingleThreadedTaskWorker();
            worker.Initialize(backgroundThread);

            return worker;
		}

		private void Initialize(bool backgroundThread = true)
		{
            scheduler = new SingleThreadTaskScheduler(backgroundThread);
		}

		public Task Run(Action action, CancellationToken cancellationToken = default, bool onlyIfNoActiveTask = false)
		{
			if (!onlyIfNoActiveTask || scheduler.IsFree)
			{
				return FTask.Run(action, cancellationToken, scheduler);
			}

			return Task.CompletedTask;
		}

		public Task<TResult> Run<TResult>(Func<TResult> function, CancellationToken cancellationToken = default,
                                          bool onlyIfNoActiveTask = false)
		{
			if (!onlyIfNoActiveTask || scheduler.IsFree)
			{
				return FTask.Run(function, cancellationToken, scheduler);
			}

			return Task.FromResult(default(TResult));
		}

		public void Stop()
		{
			// The scheduler's thread exits after its queued tasks finish, and this worker has no
			// way to start it again.
			scheduler.Stop();
		}

		#endregion Public methods
	}
}
