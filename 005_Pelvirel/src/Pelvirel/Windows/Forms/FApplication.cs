/*
 * Runs an action on a control's UI thread, either blocking or queued, and skips it when the
 * control has no handle or is being disposed. It also lets the reported executable path be
 * overridden.
 */
using Pelvirel.Delegates;
using System;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms;

public static class FApplication
{
    public static string ExecutablePath
    {
        get
        {
            // Returns the override when one is set and otherwise falls back to the WinForms value,
            // so assigning null restores the default.
            return exePath ?? System.Windows.Forms.Application.ExecutablePath;
        }
        set
        {
            exePath = value;
        }
    }

    private static string? exePath;

    public static void Invoke(Control subject, Action action, bool sync = true)
    {
        // True when the caller is on a thread other than the one that owns the control's handle.
        if (subject.InvokeRequired)
        {
            if (subject.IsHandleCreated && !subject.IsDisposed && !subject.Disposing)
            {
                try
                {
                    if (sync)
                        subject.Invoke((VoidDelegate)(() =>
                        {
                            // Checked again because the control may be disposed between queuing
                            // the delegate and running it.
                            if (!subject.IsDisposed)
                                action();
                        }));
                    else
                        subject.BeginInvoke((VoidDelegate)(() =>
                        {
                            if (!subject.IsDisposed)
                                action();
                        }));
                }
                catch (ObjectDisposedException e)
                {
                    // A disposal race is ignored only when the exception names the subject or one
                    // of its ancestors, by control name or type name, such as a parent form
                    // closing mid-call; any other disposed object is rethrown.
                    bool matchingControlFound = false;
                    for (Control c = subject; c != null; c = c.Parent)
                    {
                        if (c.Name == e.ObjectName || c.GetType().Name == e.ObjectName)
                        {
                            matchingControlFound = true;
                            break;
                        }
                    }
                    if (!matchingControlFound)
                        throw;
                }
            }
        }
        else
        {
            // On the owning thread the action runs directly but is still skipped without a live
            // handle.
            if (subject.IsHandleCreated && !subject.IsDisposed && !subject.Disposing)
                action();
        }
    }
}
