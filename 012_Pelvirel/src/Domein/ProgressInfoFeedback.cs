/*
 * Raises progress, action-state and question events to subscribers, using the inherited SyncObject
 * to reach its thread when needed. Progress comes as either a double or an int absolute count,
 * both carried in ProgressInfoEventArgs. Action events go through Fire, which does not wait when
 * it marshals. Questions go through FireSynchronized, which does wait, so a handler's answer in
 * QuestionInfoEventArgs.Return can be returned to the caller.
 */
using System;

namespace Pelvirel.Domein;
public class ProgressInfoFeedback : Feedback
{
    #region ProgressInfo
    public delegate void ProgressInfoEventHandler(object sender, ProgressInfoEventArgs e);
    public event ProgressInfoEventHandler ProgressInfo;

    /// <summary>
    /// Goes through Fire, which queues each handler with BeginInvoke when SyncObject needs
    /// marshaling and returns without waiting; otherwise the handlers run on the calling thread.
    /// </summary>
    public virtual void OnProgressInfo(double progress)
    {
        Fire(ProgressInfo, new System.Object[] { this, new ProgressInfoEventArgs(progress) });
    }

    /// <summary>
    /// Absolute progress, gebruik altijd asynchroon omdat in async mode dan precies deze waarde (2) 
    /// doorkomt en niet de volgende waarden uit de threadqueue
    /// </summary>
    /// <param name="absoluteProgress"></param>
    public virtual void OnProgressInfo(int absoluteProgress)
    {
        // Without subscribers nothing is raised and no event args are built.
        if (ProgressInfo != null)
        {
            if (SyncObject != null)
            {
                //Synchronizing
                System.Object[] _Params = { this, new ProgressInfoEventArgs(absoluteProgress) };
                // Queues the whole multicast delegate without checking InvokeRequired, so even a
                // call made on the UI thread returns before the handlers run.
                SyncObject.BeginInvoke(ProgressInfo, _Params);
            }
            else
            {
                //No Synchronizing
                ProgressInfo(this, new ProgressInfoEventArgs(absoluteProgress));
            }
        }
    }
    #endregion //ProgressInfo

    #region ActionInfo

    /// <summary>
    /// State info: start, update, end or error
    /// </summary>
    public delegate void ActionInfoEventHandler(object sender, ActionInfoEventArgs e);
    public event ActionInfoEventHandler ActionInfo;
    /// <summary>
    /// A separate event carrying the same argument type, raised only through OnSecondActionInfo.
    /// </summary>
    public event ActionInfoEventHandler SecondActionInfo;

    /// <summary>
    /// Leaves Action and Info of the event args null; only State and the text are set.
    /// </summary>
    public void OnActionInfo(ActionState state, string tekst)
    {
        Fire(ActionInfo, new System.Object[] { this, new ActionInfoEventArgs(state, tekst) });
    }

    public void OnSecondActionInfo(ActionState state, string tekst)
    {
        Fire(SecondActionInfo, new System.Object[] { this, new ActionInfoEventArgs(state, tekst) });
    }

    public virtual void OnActionInfo(System.Enum action, ActionState state, bool sync)
    {
        // sync false makes Fire skip SyncObject and run the handlers on the calling thread.
        Fire(ActionInfo, new System.Object[] { this, new ActionInfoEventArgs(action, state) }, sync);
    }

    public virtual void OnActionInfo(System.Enum action, ActionState state)
    {
        Fire(ActionInfo, new System.Object[] { this, new ActionInfoEventArgs(action, state) });
    }

    public virtual void OnActionInfo(System.Enum action, ActionState state, string humanReadableText)
    {
        Fire(ActionInfo, new System.Object[] { this, new ActionInfoEventArgs(action, state, humanReadableText) });
    }

    public virtual void OnActionInfo(System.Enum action, object info, ActionState state)
    {
        Fire(ActionInfo, new System.Object[] { this, new ActionInfoEventArgs(action, info, state) });
    }
    #endregion //ActionInfo

    #region QuestionInfo
    public delegate void QuestionInfoEventHandler(object sender, QuestionInfoEventArgs e);
    public event QuestionInfoEventHandler QuestionInfo;

    /// <summary>
    /// FireSynchronized waits for the handlers, so a Return set by one of them is read afterwards.
    /// With no subscribers, or no handler setting it, null comes back; with several handlers, the
    /// last one to set it wins.
    /// </summary>
    public virtual object OnQuestionInfo(System.Enum question, object info, object requester)
    {
        QuestionInfoEventArgs args = new QuestionInfoEventArgs(question, info, requester);
        FireSynchronized(this.QuestionInfo, new System.Object[] { this, args });
        return args.Return;
    }
    #endregion //QuestionInfo

}

public class ProgressInfoEventArgs : EventArgs
{
    /// <summary>
    /// Each field keeps -1 when the other constructor is used, so a handler can tell the two kinds
    /// apart: OnProgressInfo(5) picks the int overload and gives AbsoluteProgress 5 and Progress
    /// -1.
    /// </summary>
    double m_progress = -1;
    int m_absoluteProgress = -1;
    public ProgressInfoEventArgs(double progress)
    {
        m_progress = progress;
    }

    public ProgressInfoEventArgs(int absoluteProgress)
    {
        m_absoluteProgress = absoluteProgress;
    }

    public double Progress
    {
        get
        {
            return m_progress;
        }
    }

    public int AbsoluteProgress
    {
        get
        {
            return m_absoluteProgress;
        }
    }
}


public class ActionInfoEventArgs : EventArgs
{
    System.Enum m_action;
    ActionState m_state;
    object m_info = null;
    string m_humanReadableText;

    public ActionInfoEventArgs(ActionState state, string tekst)
    {
        m_state = state;
        m_humanReadableText = tekst;
    }

    public ActionInfoEventArgs(System.Enum action, ActionState state)
    {
        m_action = action;
        m_state = state;
    }

    public ActionInfoEventArgs(System.Enum action, ActionState state, string humanReadableText)
    {
        m_action = action;
        m_state = state;
        m_humanReadableText = humanReadableText;
    }

    public ActionInfoEventArgs(System.Enum action, object info, ActionState state)
    {
        m_action = action;
        m_info = info;
        m_state = state;
    }

    public System.Enum Action
    {
        get
        {
            return m_action;
        }
    }

    public ActionState State
    {
        get
        {
            return m_state;
        }
    }

    public object Info
    {
        get
        {
            return m_info;
        }
    }

    public string HumanReadableText
    {
        get
        {
            return m_humanReadableText;
        }
    }

}
#region QuestionInfo
/// <summary>
/// Return is the only writable member; handlers put their answer there for OnQuestionInfo to
/// return.
/// </summary>
public class QuestionInfoEventArgs : EventArgs
{
    System.Enum m_question;
    object m_info;
    object m_requester;
    object m_return;

    public QuestionInfoEventArgs(System.Enum question, object info, object requester)
    {
        m_question = question;
        m_info = info;
        m_requester = requester;
    }

    public System.Enum Question
    {
        get
        {
            return m_question;
        }
    }

    public object Info
    {
        get
        {
            return m_info;
        }
    }

    public object Requester
    {
        get
        {
            return m_requester;
        }
    }

    public object Return
    {
        get
        {
            return m_return;
        }
        set
        {
            m_return = value;
        }
    }
}
#endregion //QuestionInfo
