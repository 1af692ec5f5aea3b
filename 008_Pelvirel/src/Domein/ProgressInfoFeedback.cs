using System;

namespace Pelvirel.Domein
{
	/// <summary>
	/// Summary description for ProgressInfoFeedback.
	/// </summary>
	public class ProgressInfoFeedback : Feedback
	{
		public delegate void ProgressInfoEventHandler(object sender,
			ProgressInfoEventArgs e);
		public delegate void ActionInfoEventHandler(object sender,
			ActionInfoEventArgs e);
    public delegate void QuestionInfoEventHandler(object sender,
      QuestionInfoEventArgs e);

    /// <summary>
    /// Handlers get either a fraction via Progress or a count via AbsoluteProgress; the one not set
    /// stays -1.
    /// </summary>
    public event ProgressInfoEventHandler ProgressInfo;
		public event ActionInfoEventHandler ActionInfo;
		public event ActionInfoEventHandler SecondActionInfo;
    public event QuestionInfoEventHandler QuestionInfo;

    public ProgressInfoFeedback()
		{
		}

		/// <summary>
		/// Overload resolution picks by argument type. OnProgressInfo(50) goes to the int overload
		/// and gives AbsoluteProgress 50 with Progress -1. OnProgressInfo(50.0) gives Progress 50.0
		/// with AbsoluteProgress -1.
		/// </summary>
		public virtual void OnProgressInfo(double progress)
		{
			Fire(ProgressInfo, new object[]{this, new ProgressInfoEventArgs(progress)});
		}

		public virtual void OnProgressInfo(int absoluteProgress)
		{
			// Normal Fire(...) waits until thread of SyncObject has handled
			// the event. This interferes with the normal progress.
			if (ProgressInfo != null)
			{
				// With a SyncObject, the whole delegate is queued through BeginInvoke without
				// checking InvokeRequired, so handlers run later even when called from the GUI
				// thread. Without one, handlers run at once on the calling thread.
				if (SyncObject != null)
				{
					object[] args = new object[]{this, new ProgressInfoEventArgs(absoluteProgress)};
					SyncObject.BeginInvoke(ProgressInfo, args);
				}
				else
					ProgressInfo(this, new ProgressInfoEventArgs(absoluteProgress));
			}
		}

		/// <summary>
		/// Without an Enum action, Action is null in the event args.
		/// </summary>
		public void OnActionInfo(ActionState state, string tekst)
		{
			Fire(ActionInfo, new object[]{this, new ActionInfoEventArgs(state, tekst)});
		}

		/// <summary>
		/// Same as OnActionInfo, but on the separate SecondActionInfo event, so handlers can keep
		/// the two streams apart.
		/// </summary>
		public void OnSecondActionInfo(ActionState state, string tekst)
		{
		  Fire(SecondActionInfo, new object[] { this, new ActionInfoEventArgs(state, tekst) });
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

    /// <summary>
    /// Question with Enum question and object info.
    /// </summary>
    public virtual object OnQuestionInfo(Enum question, object info, object requester)
    {
      // Handlers answer by setting e.Return. FireSynchronized runs them before returning, so the
      // value is read after they have run. Without subscribers the result is null.
      QuestionInfoEventArgs e = new QuestionInfoEventArgs(question, info, requester);
      FireSynchronized(QuestionInfo, new object[] { this, e });
      return e.Return;
    }
  }

  /// <summary>
  /// Summary description for ProgressInfoEventArgs.
  /// </summary>
  public class ProgressInfoEventArgs : EventArgs
  {
    private double m_progress = -1;
    private int m_absoluteProgress = -1;

    public ProgressInfoEventArgs(double progress) : base()
    {
      m_progress = progress;
    }

    public ProgressInfoEventArgs(int absoluteProgress) : base()
    {
      m_absoluteProgress = absoluteProgress;
    }

    public double Progress
    {
      get { return m_progress; }
    }

    public int AbsoluteProgress
    {
      get { return m_absoluteProgress; }
    }
  }

  /// <summary>
  /// Summary description for ActionInfoEventArgs.
  /// </summary>
  public class ActionInfoEventArgs : EventArgs
  {
    private Enum m_action;
    private ActionState m_state;
    private Object m_info;
    private string m_humanReadableText;

    /// <summary>
    /// Leaves Action and Info null.
    /// </summary>
    public ActionInfoEventArgs(ActionState state, string tekst) : base()
    {
      m_state = state;
      m_humanReadableText = tekst;
    }

    public ActionInfoEventArgs(Enum action, ActionState state) : base()
    {
      m_action = action;
      m_state = state;
    }

    public ActionInfoEventArgs(Enum action, ActionState state, string humanReadableText)
      : base()
    {
      m_action = action;
      m_state = state;
      m_humanReadableText = humanReadableText;
    }

    public ActionInfoEventArgs(Enum action, object info, ActionState state)
      : base()
    {
      m_action = action;
      m_info = info;
      m_state = state;
    }

    public Enum Action
    {
      get { return m_action; }
    }

    public ActionState State
    {
      get { return m_state; }
    }

    public object Info
    {
      get { return m_info; }
    }

    public string HumanReadableText
    {
      get { return m_humanReadableText; }
    }
  }

  /// <summary>
  /// Summary description for QuestionInfoEventArgs.
  /// </summary>
  public class QuestionInfoEventArgs : EventArgs
  {
    private Enum m_question;
    private Object m_info;
    private Object m_requester;
    /// <summary>
    /// Stays null unless a handler assigns an answer.
    /// </summary>
    private Object m_return;

    public QuestionInfoEventArgs(Enum question, object info, object requester)
      : base()
    {
      m_question = question;
      m_info = info;
      m_requester = requester;
    }

    public Enum Question
    {
      get { return m_question; }
    }

    public object Info
    {
      get { return m_info; }
    }

    public object Requester
    {
      get { return m_requester; }
    }

    public object Return
    {
      get { return m_return; }
      set { m_return = value; }
    }
  }
}
