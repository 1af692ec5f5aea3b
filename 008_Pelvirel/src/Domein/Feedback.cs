using System;

namespace Pelvirel.Domein
{
	/// <summary>
	/// Summary description for Feedback.
	/// </summary>
	public class Feedback
    {
        /// <summary>
        /// ISynchronizeInvoke property belonging to the GUI thread.
        /// </summary>
        /// <remarks> If you have a GUI wait for events from other thread
        /// to update progress, set this property to the this object of your GUI.
        /// This makes sure that the event handlers are handled in the GUI
        /// thread through BeginInvoke.
        /// </remarks>
        public System.ComponentModel.ISynchronizeInvoke SyncObject;

		public Feedback()
		{
		}

        /// <summary>
        /// Fires an event in the provided eventDelegate using the SyncObject
        /// to synchronize to the GUI thread if this object is not thread safe.
        /// </summary>
        /// <param name="eventDelegate">A delegate to an event.</param>
        /// <param name="args">The event arguments.</param>
        /// <remarks>
        /// Prerequisites: eventDelegate != null;
        /// </remarks>
        protected void Fire(Delegate eventDelegate, object[] args)
        {
            Fire(eventDelegate, args, true);
            // Permit the thread to give way to other threads
            System.Threading.Thread.Sleep(0);
        }

        /// <summary>
        /// Fires an event in the provided eventDelegate using the SyncObject
        /// to synchronize to the GUI thread if this object is not thread safe.
        /// </summary>
        /// <param name="eventDelegate">A delegate to an event.</param>
        /// <param name="args">The event arguments.</param>
        /// <param name="sync">Whether to synchronize to the GUI thread.</param>
        /// <remarks>
        /// Prerequisites: eventDelegate != null;
        /// </remarks>
        protected void Fire(Delegate eventDelegate, object[] args, bool sync)
		{
            // A null delegate means there are no subscribers, so nothing is fired.
            if (eventDelegate != null)
            {
                // Fire the event.
                if (sync && SyncObject != null && SyncObject.InvokeRequired)
                {
                    // Code System.Delegate BeginInvoke line by line
                    // because BeginInvoke is not reachable (not a method).
                    foreach (Delegate del in eventDelegate.GetInvocationList())
                    {
                        // Each handler is queued on the GUI thread, and this call returns without
                        // waiting for it to run.
                        SyncObject.BeginInvoke(del, args);
                    }
                }
                else
                {
                    // Code System.Delegate DynamicInvoke line by line
                    // because DynamicInvoke is not reachable (not a method).
                    foreach (Delegate del in eventDelegate.GetInvocationList())
                    {
                        // Runs on the calling thread when sync is false, when SyncObject is null,
                        // or when already on the GUI thread. Handlers run in subscription order.
                        // An exception in one arrives wrapped in TargetInvocationException, and
                        // the remaining handlers are skipped.
                        del.Method.Invoke(del.Target, args);
                    }
                }
            }

            // Permit the thread to give way to other threads
            System.Threading.Thread.Sleep(0);
		}

        /// <summary>
        /// Fires an event in the provided eventDelegate using the SyncObject
        /// to synchronize to the GUI thread if this object is not thread safe.
        /// </summary>
        /// <param name="eventDelegate">A delegate to an event.</param>
        /// <param name="args">The event arguments.</param>
        /// <remarks>
        /// Prerequisites: eventDelegate != null;
        /// </remarks>
        protected object FireSynchronized(Delegate eventDelegate, object[] args)
        {
          if (eventDelegate != null)
          {
            // Unlike Fire, Invoke blocks until the handler has run, so values the handler stores
            // in args are visible to the caller afterwards. InvokeRequired is not checked here.
            if (SyncObject != null)
              return SyncObject.Invoke(eventDelegate, args);
            else
            {
              object result = null;
              foreach (Delegate del in eventDelegate.GetInvocationList())
                result = del.Method.Invoke(del.Target, args);
              return result;
            }
          }

          // With no subscribers the result is null.
          return null;
        }
	}
}
