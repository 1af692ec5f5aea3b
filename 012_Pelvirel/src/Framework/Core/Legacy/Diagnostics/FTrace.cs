using System;
using System.Diagnostics;

namespace Pelvirel.Framework.Core.Legacy.Diagnostics;

/// <summary>
/// Trace lines of the legacy code, written to the listeners of System.Diagnostics.Trace.
/// </summary>
public static class FTrace
{
    /// <summary>
    /// True when a listener other than the default one (debugger output) is attached, or a debugger
    /// is; callers skip building costly messages otherwise.
    /// </summary>
    public static bool HasListeners
    {
        get
        {
            if (Debugger.IsAttached)
                return true;
            foreach (TraceListener listener in Trace.Listeners)
            {
                if (!(listener is DefaultTraceListener))
                    return true;
            }
            return false;
        }
    }

    public static void WriteLine(string message)
    {
        Trace.WriteLine(message);
    }

    public static void WriteLine(string message, string category)
    {
        Trace.WriteLine(message, category);
    }

    /// <summary>
    /// Formats like string.Format; without arguments the text is written as it is, braces included.
    /// </summary>
    public static void WriteLine(string format, params object[] args)
    {
        Trace.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
    }

    /// <summary>
    /// The message is only built when someone listens.
    /// </summary>
    public static void WriteLine(Func<string> message)
    {
        if (HasListeners)
            Trace.WriteLine(message());
    }

    public static void WriteException(Exception exception, string message)
    {
        var text = string.IsNullOrEmpty(message) ? exception?.ToString() : message + Environment.NewLine + exception;
        Trace.WriteLine(text, "ERROR");
    }

    /// <summary>
    /// Writes the message now and again with the elapsed time when the returned block is disposed.
    /// </summary>
    public static IDisposable WriteBlock(string message)
    {
        Trace.WriteLine(message);
        return new Block(message);
    }

    private sealed class Block : IDisposable
    {
        private readonly string message;
        private readonly Stopwatch watch = Stopwatch.StartNew();
        private bool disposed;

        public Block(string message)
        {
            this.message = message;
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            Trace.WriteLine(message + " (" + watch.ElapsedMilliseconds + " ms)");
        }
    }
}
