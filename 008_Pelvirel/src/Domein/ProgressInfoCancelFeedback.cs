using System;

namespace Pelvirel.Domein
{
	/// <summary>
	/// Summary description for ProgressInfoCancelFeedback.
	/// </summary>
	public class ProgressInfoCancelFeedback : Feedback
	{
		public delegate void ProgressInfoCancelEventHandler(object sender,
			ProgressInfoCancelEventArgs e);

		public event ProgressInfoCancelEventHandler ProgressInfo;

		public delegate void ActionInfoEventHandler(object sender,
			ActionInfoEventArgs e);
		public event ActionInfoEventHandler ActionInfo;
		/// <summary>
		/// Starts at -1, so the first report fires for any other value.
		/// </summary>
		private double progress = -1;

		public ProgressInfoCancelFeedback() : base()
		{
		}

		/// <summary>
		/// Reports progress and passes back e.Cancel as the handlers set it. A repeated
		/// value fires nothing and returns cancel = false.
		/// </summary>
		public virtual void OnProgressInfo(double progress, out bool cancel)
		{
			// Send no message when the progress is unchanged.
			if (progress != this.progress)
			{
				this.progress = progress;
				ProgressInfoCancelEventArgs e =
					new ProgressInfoCancelEventArgs(progress);
				// FireSynchronized waits until the handlers have run, so their Cancel is seen.
				FireSynchronized(ProgressInfo, new object[]{this, e});
				cancel = e.Cancel;
			}
			else cancel = false;
		}
		/// <summary>
		/// Notify about change of state with Enum action.
		/// </summary>
		public virtual void OnActionInfo(Enum action, ActionState state, bool sync)
		{
            // With sync false the handlers run on the calling thread even when SyncObject is set.
            Fire(ActionInfo, new object[] { this, new ActionInfoEventArgs(action, state) }, sync);
		}
		/// <summary>
		/// Notify about change of state with Enum action.
		/// </summary>
		public virtual void OnActionInfo(Enum action, ActionState state)
		{
			// Goes through Fire with sync true, so handlers are moved to the GUI thread when
			// SyncObject requires it.
			Fire(ActionInfo, new object[] { this, new ActionInfoEventArgs(action, state) });
		}
		/// <summary>
		/// Notify about change of state with Enum action but citing a human
		/// readable action like "Backup legacy data" where the Enum demands
		/// "BackupLegacyData".
		/// </summary>
		public virtual void OnActionInfo(Enum action, ActionState state, string humanReadableText)
		{
            Fire(ActionInfo, new object[] { this, new ActionInfoEventArgs(action, state, humanReadableText) });
        }
		/// <summary>
		/// Notify about change of state with Enum action and object info.
		/// </summary>
		public virtual void OnActionInfo(Enum action, Object info, ActionState state)
		{
		  Fire(ActionInfo, new object[] { this, new ActionInfoEventArgs(action, info, state)});
		}
	}

	/// <summary>
	/// Summary description for ProgressInfoCancelEventArgs.
	/// </summary>
	public class ProgressInfoCancelEventArgs : EventArgs
	{
		private double m_progress = -1;
		private bool cancel = false;

		public ProgressInfoCancelEventArgs(double progress) : base()
		{
			m_progress = progress;
		}

		public double Progress
		{
			get { return m_progress; }
		}

		/// <summary>
		/// Indicates if the process must cancel.
		/// </summary>
		public bool Cancel
		{
			get { return cancel; }
			// Set by a handler to ask the reporting process to stop.
			set { cancel = value; }
		}
	}
}
