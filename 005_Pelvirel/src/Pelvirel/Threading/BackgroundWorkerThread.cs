/*
 * Runs one action on its own below-normal-priority thread and hands it a CancellationToken to
 * poll. Cancel signals that token and can wait for the thread to end, and Dispose cancels with
 * waiting.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Pelvirel.Threading;

public class BackgroundWorkerThread : IDisposable
{
    private Thread thread;
    private CancellationTokenSource cancellation;
    public CancellationToken Token => cancellation.Token;
    private bool disposedValue = false;

    public BackgroundWorkerThread(Action<CancellationToken> action)
    {
        cancellation = new CancellationTokenSource();
        // Start this form with Start() and the object form with Start(state).
        ThreadStart threadStart = delegate () { action(this.Token) ; } ;
        thread = new Thread(threadStart);
        thread.Priority= ThreadPriority.BelowNormal;
    }

    public BackgroundWorkerThread(Action<object,CancellationToken> action)
    {
        cancellation = new CancellationTokenSource();
        ParameterizedThreadStart threadStart = delegate (object state) { action(state, this.Token) ; } ;
        thread = new Thread(threadStart);
        thread.Priority = ThreadPriority.BelowNormal;
    }

    public void Cancel(bool waitForCancellation = true)
    {
        // Only the first call signals and waits; later calls return at once even while the thread
        // still runs.
        if (!cancellation.IsCancellationRequested)
        {
            cancellation.Cancel();
            if (waitForCancellation)
            {
                // On an STA thread the wait pumps messages instead of blocking, so a worker that
                // calls back into that thread can still finish.
                if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
                {
                    while (thread.IsAlive)
                        System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    thread.Join();
                }
            }
        }
    }

    public bool IsAlive => thread?.IsAlive ?? false;

    public void Start()
    {
        thread.Start();
    }

    public void Join()
    {
        thread.Join();
    }

    public void Start(object state)
    {
        thread.Start(state);
    }

    

    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                Cancel(true);
            }
            disposedValue= true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
    }
}
