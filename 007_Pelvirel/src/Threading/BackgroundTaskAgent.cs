/*
 * Runs queued actions one after another on a dedicated worker thread, each optionally delayed. A
 * new action can cancel the one queued before it. Each Queue call gets a fresh cancellation
 * source, so only the most recent action can be cancelled through cancelLastAction or Stop.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Pelvirel.Threading.Tasks;

namespace Pelvirel.Threading
{
	public class BackgroundTaskAgent 
	{
		#region Private fields

		private SingleThreadTaskScheduler scheduler;
		private CancellationTokenSource tokenSource;

		#endregion Private fields

		#region Constructor
		public BackgroundTaskAgent(bool backgroundThread = true, IThreadInitializer initializer = null)
		{
			scheduler = new SingleThreadTaskScheduler(backgroundThread, OnStopped, initializer);
		}

		#endregion Constructor

		#region Public methods

		public Task Queue<T>(Action<T, CancellationToken> action, T state,
                             bool cancelLastAction = false, int delay = 0)
		{
			if (cancelLastAction)
			{
				// Cancels only the previous Queue call's token; tokens from earlier calls are no
				// longer held here.
				tokenSource?.Cancel();
			}

			tokenSource = new CancellationTokenSource();

			return FTask.RunDelayed(action, state, tokenSource.Token, scheduler, delay);
		}

		public void Stop(bool waitForStop = true, bool cancelLastAction = false, bool cancelQueuedTasks = false)
		{
			if (cancelLastAction)
			{
				tokenSource?.Cancel();
			}
			// After this the scheduler accepts no new tasks, so a later Queue returns a task it
			// never runs; OnStopped runs on the worker thread once the queue is drained.
			scheduler.Stop(cancelQueuedTasks);

			if (waitForStop)
			{
				scheduler.WaitForStop();
			}
		}

		#endregion Public methods

		#region Protected methods

		protected virtual void OnStarting()
		{
		}

		public virtual void OnStopped()
		{
		}

		#endregion Protected methods

		public bool IsIdle() 
		{
			// True when no task is running and none is waiting in the queue.
			return scheduler.IsFree;
		}
	}
}
