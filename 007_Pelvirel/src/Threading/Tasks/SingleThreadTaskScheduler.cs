using System;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Pelvirel.Threading.Tasks
{
    /// <summary>
    /// Provides a task scheduler that runs all queued tasks one at a time 
    /// on a dedicated thread.
    /// </summary>
    public sealed class SingleThreadTaskScheduler : TaskScheduler, IDisposable
    {
        #region Private fileds
        private Thread mainThread;
        private IThreadInitializer threadInitializer;
        private Action onStopped;

        /// <summary>
        /// Unbounded queue. The worker blocks on it until adding is completed and the queue has
        /// drained.
        /// </summary>
        private BlockingCollection<Task> tasksCollection = new BlockingCollection<Task>();
        private bool cancelQueuedTasks;
        private bool runningTask;
        #endregion

        #region Constructor
        /// <summary>
        /// The thread starts immediately and runs until Stop or Dispose. A foreground thread, which
        /// is the default, keeps the process running until then.
        /// </summary>
        public SingleThreadTaskScheduler(bool backgroundThread = false, Action onStopped = null, IThreadInitializer initializer = null)
        {
            // Register a ThreadInitializer for the task workter thread that will initialize  
            // ThreadInitializer.Current to the ThreadInitializer of the thread initializing this SingleThreadTaskScheduler.
            // This way all task code running on this worker thread will have the same IThreadInitializer as the thread executing the SingleThreadTaskScheduler 
            threadInitializer = initializer ?? ThreadInitializer.Get();
            this.onStopped = onStopped;
            mainThread = new Thread(Execute);
            mainThread.IsBackground = backgroundThread;
            mainThread.Start();
        }

        internal void Stop(bool cancelQueuedTasks = false)
        {
            // With cancelQueuedTasks, the remaining tasks are taken off the queue but never run,
            // so they never complete.
            this.cancelQueuedTasks = cancelQueuedTasks;
            tasksCollection.CompleteAdding();
        }

        public void WaitForStop()
        {
            if (mainThread != null && mainThread.IsAlive)
            {
                mainThread.Join();
            }
        }

        private void Execute()
        {
            try
            {
                using (ThreadInitializer.Register(threadInitializer))
                {
                    // Ends only once adding is complete and the queue is empty.
                    foreach (var task in tasksCollection.GetConsumingEnumerable())
                    {
                        if (!cancelQueuedTasks)
                        {
                            // runningTask is what IsFree reads.
                            runningTask = true;
                            TryExecuteTask(task);
                            runningTask = false;
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
            finally
            {
                // Runs on the worker thread before the thread-static disposers registered on that
                // thread.
                onStopped?.Invoke();
                // Runs the cleanup actions that task code registered through ThreadStaticDisposer
                // on this thread.
                ThreadStaticDisposer.Dispose();
            }

        }

        #region Public properties

        /// <summary>
        /// True when no task is running and none is waiting in the queue.
        /// </summary>
        public bool IsFree
        {
            get
            {
                return !runningTask && tasksCollection.Count == 0;
            }
        }

        public int Count
        {
            get
            {
                return tasksCollection.Count;
            }
        }
        #endregion Public properties
        #endregion Constructor

        #region TaskScheduler methods

        /// <summary>Gets the tasks currently scheduled to this scheduler.</summary>
        /// <remarks>This will only return tasks that have not yet been executed.</remarks>
        protected override IEnumerable<Task> GetScheduledTasks()
        {
            return tasksCollection.ToArray();
        }

        protected override void QueueTask(Task task)
        {
            // After Stop or Dispose, tasks given to this scheduler are dropped and never run.
            if (task != null && !tasksCollection.IsAddingCompleted)
            {
                tasksCollection.Add(task);
            }
        }

        /// <summary>
        /// Never runs a task inline, so every task runs on the worker thread.
        /// </summary>
        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            return false;
        }
        #endregion TaskScheduler methods

        #region IDisposable
        /// <summary>
        /// Only completes adding; it does not wait for the thread to end.
        /// </summary>
        void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            tasksCollection.CompleteAdding();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
