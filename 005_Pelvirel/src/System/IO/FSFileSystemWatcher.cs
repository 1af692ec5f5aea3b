/*
 * Wraps a FileSystemWatcher and re-raises its Changed, Created, Deleted and Renamed events through
 * public delegate fields, marshalled through an optional ISynchronizeInvoke. Each property setter
 * stores its value in a private field and also pushes it to the current watcher. When the watcher
 * reports an error, a background loop uses those stored settings to rebuild a new watcher once the
 * folder exists again. After a successful rebuild, a Created event is raised for the watched path.
 * Dispose stops that loop through a volatile flag and detaches the handlers.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Threading;
using Pelvirel;

namespace System.IO;

public class FSFileSystemWatcher : IDisposable
{
    private FileSystemWatcher watcher;
    private NotifyFilters notifyFilter;
    public FileSystemEventHandler Changed;
    public FileSystemEventHandler Created;
    public FileSystemEventHandler Deleted;     
    public RenamedEventHandler Renamed;

    /// <summary>
    /// Defaults to true and is copied to every rebuilt watcher, so a rebuilt watcher raises events
    /// even if this property was never set. The watcher made by the constructors keeps
    /// FileSystemWatcher's own default until the property is set.
    /// </summary>
    private bool enableRaisingEvents = true;
    private ISynchronizeInvoke synchronizingObject = null;
    private string path = "";
    private string filter = "";
    /// <summary>
    /// Volatile so that the retry loop on a pool thread sees the write made by Dispose.
    /// </summary>
    private volatile bool disposed;

    public FSFileSystemWatcher()
    {
        watcher = new FileSystemWatcher();
        AddEvents();
    }

    /// <summary>
    /// The values go through the properties as well, so the private fields mirror them for
    /// ResetConnection to read when rebuilding.
    /// </summary>
    public FSFileSystemWatcher(string path, string filter = "")
    {
        watcher = new FileSystemWatcher(path, filter);
        this.Path = path;
        Filter = filter;
        AddEvents();
    }

    /// <summary>
    /// When a synchronizing object is set and reports InvokeRequired, the action is queued with
    /// BeginInvoke and the caller does not wait. Otherwise, including when no object is set, it
    /// runs on the current thread.
    /// </summary>
    void Invoke(Action action)
    {
        if (synchronizingObject?.InvokeRequired ?? false)
            synchronizingObject.BeginInvoke(action, null);
        else
            action();
    }


    void watcher_Renamed(object sender, RenamedEventArgs e)
    {
        Invoke(() => OnRenamed(e));
    }

    void watcher_Deleted(object sender, FileSystemEventArgs e)
    {
        Invoke(() => OnDeleted(e));
    }

    void watcher_Created(object sender, FileSystemEventArgs e)
    {
        Invoke(() => OnCreated(e));
    }

    void watcher_Changed(object sender, FileSystemEventArgs e)
    {
        Invoke(() => OnChanged(e));
    }

    /// <summary>
    /// Handlers get a null sender rather than this wrapper or the inner watcher, and nothing is
    /// raised when no handler is attached.
    /// </summary>
    protected void OnChanged(FileSystemEventArgs e)
    {
        if (Changed != null) Changed(null, e);
    }

    protected void OnCreated(FileSystemEventArgs e)
    {
        if (Created != null) Created(null, e);
    }

    protected void OnDeleted(FileSystemEventArgs e)
    {
        if (Deleted != null) Deleted(null, e);
    }

    protected void OnRenamed(RenamedEventArgs e)
    {
        if (Renamed != null) Renamed(null, e);
    }

    /// <summary>
    /// The wait loop runs on a thread-pool thread, so it does not block the synchronizing object's
    /// thread, polling once a second until the folder exists and a new watcher has been built,
    /// or until the wrapper is disposed.
    /// </summary>
    private void FSFileSystemWatcher_Error(object sender, System.IO.ErrorEventArgs e)
    {
        ThreadPool.QueueUserWorkItem(_ =>
        {
            while (!disposed && !CheckConnection())
            {
                Thread.Sleep(1000);
            }
        });
    }

    public string Path
    {
        set
        {
            path = value;
            watcher.Path = value;
        }
        get
        {
            return path;
        }
    }

    public string Filter
    {
        set
        {
            filter = value;
            watcher.Filter = value;
        }
        get
        {
            return filter;
        }
    }

    public bool EnableRaisingEvents
    {
        set
        {
            enableRaisingEvents = value;
            watcher.EnableRaisingEvents = value;
        }
        get
        {
            return enableRaisingEvents;
        }
    }

    public ISynchronizeInvoke SynchronizingObject
    {
        set
        {
            synchronizingObject = value;
            watcher.SynchronizingObject = value;
        }
        get
        {
            return synchronizingObject;
        }
    }

    public NotifyFilters NotifyFilter
    {
        set
        {
            notifyFilter = value;
            watcher.NotifyFilter = value;
        }
        get
        {
            return notifyFilter;
        }
    }

    private void AddEvents()
    {
        watcher.Error += new System.IO.ErrorEventHandler(FSFileSystemWatcher_Error);
        watcher.Changed += new FileSystemEventHandler(watcher_Changed);
        watcher.Created += new FileSystemEventHandler(watcher_Created);
        watcher.Deleted += new FileSystemEventHandler(watcher_Deleted);
        watcher.Renamed += new RenamedEventHandler(watcher_Renamed);
    }

    private void RemoveEvents()
    {
        // Removing with new delegate instances works because delegates over the same method and
        // target compare equal.
        watcher.Error -= new System.IO.ErrorEventHandler(FSFileSystemWatcher_Error);
        watcher.Changed -= new FileSystemEventHandler(watcher_Changed);
        watcher.Created -= new FileSystemEventHandler(watcher_Created);
        watcher.Deleted -= new FileSystemEventHandler(watcher_Deleted);
        watcher.Renamed -= new RenamedEventHandler(watcher_Renamed);
    }

    private bool CheckConnection()
    {
        // Returns false while the folder is missing, so the loop keeps polling; once the folder
        // exists, the rebuild's outcome decides whether the loop ends.
        if (System.IO.Directory.Exists(Path))
        {
            return ResetConnection();
        }
        else
            return false;
    }

    private bool ResetConnection()
    {
        if (watcher != null)
        {
            // Handlers come off the old watcher first so that it no longer calls into this
            // wrapper.
            RemoveEvents();
        }

        try
        {
            watcher = new FileSystemWatcher(Path, Filter);
            // EnableRaisingEvents, SynchronizingObject and a set NotifyFilter are copied to the new
            // watcher; Path and Filter go through the constructor.
            WaardesOvernemenNaarWatcher();
            AddEvents();
            // The watched path is passed as the directory, so the event's FullPath is that path
            // combined with the name "FAKE".
            var args = new FileSystemEventArgs(WatcherChangeTypes.Created, Path, "FAKE");
            Invoke(() => OnCreated(args));
            return true;
        }
        catch (Exception e)
        {
            FTrace.WriteLine("Probleem met aanmaken filesystemwatcher\r\n{0}".F(e.Message));
            // On failure the watcher becomes null and false is returned, so the loop sleeps a
            // second and tries again.
            watcher = null;
            return false;
        }
    }

    private void WaardesOvernemenNaarWatcher()
    {
        watcher.EnableRaisingEvents = enableRaisingEvents;
        watcher.SynchronizingObject = synchronizingObject;
        // A filter of zero means it was never set, and the new watcher then keeps its default.
        if (notifyFilter != 0)
            watcher.NotifyFilter = notifyFilter;
    }

    public void Dispose()
    {
        // Set before detaching so that a pending retry loop stops at its next check.
        disposed = true;
        RemoveEvents();
        watcher?.Dispose();
    }
}
