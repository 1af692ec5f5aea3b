using System;
using System.ComponentModel;
using System.Threading;

namespace Pelvirel.Domein;
public class Feedback
{
    public ISynchronizeInvoke SyncObject;
    public Feedback()
    {

    }
    /// <summary>
    /// Defaults to synchronizing to the UI thread when SyncObject needs it. The arguments may be
    /// given one by one: Fire(SomeEvent, this, e).
    /// </summary>
    protected void Fire(System.Delegate eventDelegate, params System.Object[] args)
    {
        Fire(eventDelegate, args, true);
        Thread.Sleep(0);// doorgeven aan de volgende thread zodat deze gelijk loopt met de main thread.
    }

    protected void Fire(System.Delegate eventDelegate, System.Object[] args, bool sync)
    {
        if (eventDelegate != null)
        {//Checken voor niet leeg event
            if (sync && SyncObject != null && SyncObject.InvokeRequired)
            {//Nodig als synchroniseren verplicht is en het object vereist het
                //Marshalled de aanroep naar de juiste thread
                Delegate[] _Invocationlist = eventDelegate.GetInvocationList();
                foreach (var EventHandler in _Invocationlist)
                {
                    // BeginInvoke queues each handler and returns at once, so handler results and
                    // argument changes come too late for the caller.
                    SyncObject.BeginInvoke(EventHandler, args);
                }
            }
            else
            {//Synchroniseren niet/anders mogelijk 
                Delegate[] _Invocationlist = eventDelegate.GetInvocationList();
                foreach (Delegate EventHandler in _Invocationlist)
                {
                    // Invoking through reflection wraps handler exceptions in
                    // TargetInvocationException.
                    EventHandler.Method.Invoke(EventHandler.Target, args);
                }
            }
        }
        Thread.Sleep(0);// doorgeven aan de volgende thread zodat deze gelijk loopt met de main thread.
    }

    protected object FireSynchronized(System.Delegate eventDelegate, System.Object[] args)
    {
        if (eventDelegate != null)
        {//Checken voor niet leeg event
            if (SyncObject != null)
            {//Marshalled de aanroep naar de juiste thread
                // Invoke blocks until the UI thread has run the delegate, so results set in args
                // are there on return.
                return SyncObject.Invoke(eventDelegate, args);
            }
            else
            {//Synchroniseren niet/anders mogelijk
                return eventDelegate.DynamicInvoke(args);
            }
        }
        return null;
    }
}
