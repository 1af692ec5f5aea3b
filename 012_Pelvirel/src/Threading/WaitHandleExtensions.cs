using System.Threading;

namespace Pelvirel.Threading;

public static class WaitHandleExtensions
{
    /// <summary>
    /// Waits for the handle without leaving the wait early for the message pump; true when it
    /// was signalled within the timeout.
    /// </summary>
    public static bool WaitOneNonAlertable(this WaitHandle handle, int millisecondsTimeout)
    {
        return handle.WaitOne(millisecondsTimeout, false);
    }
}
