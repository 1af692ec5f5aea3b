/*
 * Extends Feedback with a progress event whose handlers can ask the running work to stop, plus
 * action-state events. OnProgressInfo raises ProgressInfo only when the value changes and runs the
 * handlers through FireSynchronized, so the Cancel flag they set in ProgressInfoCancelEventArgs
 * comes back to the caller through the out parameter. The OnActionInfo overloads wrap their
 * arguments in ActionInfoEventArgs and hand them to Fire.
 */
using System;

namespace Pelvirel.Domein;

public class ProgressInfoCancelFeedback : Feedback
{
    #region ProgressInfo

    public delegate void ProgressInfoCancelEventHandler(object sender, ProgressInfoCancelEventArgs e);
    /// <summary>
    /// Last progress value raised; starting at -1 means the first call with any other value fires.
    /// </summary>
    private double progress = -1;
    public event ProgressInfoCancelEventHandler ProgressInfo;

    /// <summary>
    /// Fires only when <paramref name="progress"/> differs from the previous value
    /// </summary>
    /// <param name="progress"></param>
    /// <param name="cancel"></param>
    public virtual void OnProgressInfo(double progress, out bool cancel)
    {

        // Exact double comparison: 0.5 after 0.5 raises nothing and reports cancel false, while
        // 0.5 then 0.51 raises twice.
        if (progress != this.progress)
        {
            this.progress = progress;
            ProgressInfoCancelEventArgs e = new ProgressInfoCancelEventArgs(progress);
            //Active event
            // FireSynchronized waits until the handlers have run, also on the UI thread, so the
            // Cancel they set is seen at this point.
            FireSynchronized(ProgressInfo, new System.Object[] { this, e });
            cancel = e.Cancel;
        }
        else
        {
            cancel = false;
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
    /// With sync false, Fire skips SyncObject and runs each handler on the calling thread; the
    /// other overloads go through the params Fire, which always asks for marshaling.
    /// </summary>
    public virtual void OnActionInfo(System.Enum action, ActionState state, bool sync)
    {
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

}
public class ProgressInfoCancelEventArgs : EventArgs
{
    bool cancel = false;
    double m_progress = -1;
    public ProgressInfoCancelEventArgs(double progress)
    {
        m_progress = progress;
    }

    public double Progress
    {
        get
        {
            return m_progress;
        }
    }

    /// <summary>
    /// Starts false; a handler sets it to true so OnProgressInfo can pass the stop request back to
    /// its caller.
    /// </summary>
    public bool Cancel
    {
        get
        {
            return cancel;
        }
        set
        {
            cancel = value;
        }
    }
}
