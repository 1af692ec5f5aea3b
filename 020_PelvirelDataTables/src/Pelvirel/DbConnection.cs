/*
 * Central static entry point for opening database connections and sharing them. Create wraps
 * optional retries around CreateInternal. CreateInternal uses the CreateConnection1 hook when one
 * is set; otherwise it goes through New to the current DbConnectionFactory instance, so that
 * factory's decorators apply. One process-wide pool is held in a static field: StartConnectionPool
 * must run before GetConnectionFromPool, connections go back through their own Pool property, and
 * an optional timer calls ResetConnectionPool on an interval. The class also keeps a per-thread
 * event info string and two lazily chosen password strings.
 */
using System;
using Pelvirel.Data;
using System.IO;
using System.Reflection;
using System.Collections.Concurrent;
using System.Data;
using System.Threading;

namespace Pelvirel;

public static class DbConnection
{
    /// <summary>
    /// Signature of the hook that CreateInternal calls instead of the factory when
    /// CreateConnection1 is assigned; the server option is not passed to it.
    /// </summary>
    public delegate IDbConnection CreateAdsConnection1(string dataPath, AdsServerType serverType, string login, string password);

    public delegate IDbConnection CreateAdsConnection2(string dataPath, AdsServerType serverType);
    public static CreateAdsConnection1 CreateConnection1 { get; set; }    
    public static CreateAdsConnection2 CreateConnection2 { get; set; }    
    
    /// <summary>
    /// With maxRetries 0 a failure propagates at once. Otherwise each failure is logged and
    /// followed by a 10 second sleep, and the exception is rethrown once attempts exceeds
    /// maxRetries. With maxRetries 2 there are up to 3 calls and 20 seconds of waiting before the
    /// third failure is thrown. A negative value throws on the first failure.
    /// </summary>
    public static IDbConnection Create(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT, int maxRetries = 0)
    {
        var timeout = 10 ;
        var attempts = 0;
        IDbConnection result;
        if (maxRetries == 0)
            result = CreateInternal(dataPath, serverType, login, password, option);
        else
            while (true)
            {
                try
                {
                    result = CreateInternal(dataPath, serverType, login, password, option);
                }
                catch (Exception error)
                {
                    attempts++;
                    FTrace.WriteLine($"Create Database connection '{dataPath}' failed. Attempt: {attempts}/{maxRetries}. Error: {error.Message}");
                    if (attempts > maxRetries)
                        throw error;
                    FTrace.WriteLine($"Create Database connection, rety in {timeout} seconds. ");
                    Thread.Sleep(timeout * 1000);
                    // continue restarts the loop for another attempt; the break below is reached
                    // only after a successful call.
                    continue;
                }
                break;
            }
        return result;
    }
    
    private static IDbConnection CreateInternal(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
    {
        // A set CreateConnection1 hook wins over the factory, and in that case the option argument
        // is dropped.
        return CreateConnection1 != null ? CreateConnection1(dataPath, serverType, login, password) : New(dataPath, serverType, login, password, option);
    }
    
    /// <summary>
    /// Bypasses the factory and its decorators and always builds a local AdsConnection.
    /// </summary>
    public static IDbConnectionLocal CreateLocal(string dataPath)
    {
        return new AdsConnection(dataPath, AdsServerType.Local);
    } 
    
    public static IDbConnection New(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
    {
        // The factory first resolves the path to connection info, then builds and decorates the
        // connection from it.
        return DbConnectionFactory._instance.Build(DbConnectionFactory._instance._GetDatabaseConnectionInfo(dataPath, serverType), serverType, login, password, option);
    }

    public static IDbConnection New(string dataPath, AdsServerType serverType)
    {
        return DbConnectionFactory._instance.Build(DbConnectionFactory._instance._GetDatabaseConnectionInfo(dataPath, serverType), serverType);
    }

    public static IDbManagement NewManagement(string dataPath)
    {
        // Management access always resolves the path as a remote server.
        return DbConnectionFactory._instance.BuildManagement(DbConnectionFactory._instance._GetDatabaseConnectionInfo(dataPath, AdsServerType.RemoteServer));
    }

    public static IDbConnection New(DatabaseConnectionInfo connInfo, AdsServerType serverType, string login, string password)
    {
        return DbConnectionFactory._instance.Build(connInfo, serverType, login, password);
    }
    
    public class RecordCommittedEventArgs : EventArgs
    {
        private readonly DbTable table;

        public RecordCommittedEventArgs(DbTable table)
        {
            this.table = table;
        }

        public DbTable Table => table;
    }

    public delegate void RecordCommittedEventHandler(object sender, RecordCommittedEventArgs e);

    /// <summary>
    /// Each thread has its own EventInfo value; BeginEventInfo and EndEventInfo set and clear it
    /// only for the calling thread.
    /// </summary>
    [ThreadStatic] 
    public static string EventInfo = "";

    public static void BeginEventInfo(string info)
    {
        EventInfo = info;
    }

    public static void EndEventInfo()
    {
        EventInfo = "";
    }

    /// <summary>
    /// The single shared pool used by the pool methods below; each StartConnectionPool call
    /// replaces it.
    /// </summary>
    static IDbConnectionPool pool;
    static System.Timers.Timer resetPoolTimer;

    public static AdsVersion Version => AdsConnection.Version;
    
    /// <summary>
    /// poolSize 0 selects NoDbConnectionPool around the main connection. Otherwise queued chooses
    /// between DbConnectionPool and a QueuedDbConnectionPool named Main, and only the queued
    /// variant uses timeout and the outside pool arguments.
    /// </summary>
    public static void StartConnectionPool(IDbConnection mainConnection, int poolSize = 0, bool mainInPool = false, bool queued = false, int timeout = 5000, int outsidePoolSize = 0, int outsidePoolTimeout = 1000)
    {        
        Data.IDbConnectionPool idbConnectionPool;
        if (poolSize != 0)
        {
            if (!queued)
                idbConnectionPool = new DbConnectionPool(mainConnection, poolSize, mainInPool);
            else
                idbConnectionPool = new QueuedDbConnectionPool(mainConnection, poolSize, mainInPool, outsidePoolSize, timeout, outsidePoolTimeout, "Main");
        }
        else
            idbConnectionPool = new NoDbConnectionPool(mainConnection);
        pool = idbConnectionPool;
    }

    public static void StopConnectionPool()
    {
        pool?.Close();
    }

    public static IDbConnection GetConnectionFromPool()
    {
        // Requires StartConnectionPool to have run, since pool is dereferenced without a check;
        // TryGetConnectionFromPool is the checking variant.
        return pool.Get();
    }

    public static bool TryGetConnectionFromPool(out IDbConnection connection)
    {
        if (pool != null)
        {
            connection = pool.Get();
            return true;
        }
        connection = null;
        return false;
    }

    public static void ReturnToPool(IDbConnection conn)
    {
        // The connection's own Pool decides where it goes back; a connection whose Pool is null is
        // left as it is.
        conn.Pool?.Return(conn);
    }
        
    /// <summary>
    /// A failing Reset is logged and swallowed, so the timer callback keeps running. The elapsed
    /// time is logged even when no pool exists.
    /// </summary>
    public static void ResetConnectionPool()
    {       
        bool executed = false;
        System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
        if (pool != null)
        {
            try
            {
                pool.Reset();
                executed = true;
            }
            catch (Exception error)
            {
                FTrace.WriteLine("Connectionpool reset failed: " + error.Message);
            }
        }
        stopwatch.Stop();
        FTrace.WriteLine($"Connectionpool reset executed in {stopwatch.ElapsedMilliseconds} ms.");
    }

    public static void InitializeResetConnectionPoolTimer(int minutes)
    {
        if (minutes > 0)
        {
            FTrace.WriteLine($"Start InitializeResetConnectionPoolTimer (minutes: {minutes})");
            // The interval is in milliseconds, so 5 minutes gives 300000. AutoReset makes the
            // timer fire repeatedly, with Elapsed raised on a thread pool thread.
            resetPoolTimer = new System.Timers.Timer(60000d * minutes);
            resetPoolTimer.AutoReset = true;
            resetPoolTimer.Elapsed += (sender, e) => ResetConnectionPool();
            resetPoolTimer.Start();
        }
    }

    public static void StopResetConnectionPoolTimer()
    {
        if (resetPoolTimer != null)
        {
            resetPoolTimer.Stop();
            resetPoolTimer.Dispose();
            resetPoolTimer = null;
            FTrace.WriteLine("ResetConnectionPoolTimer stopped and disposed.");
        }
    }

    public static string pass = null;

    /// <summary>
    /// The choice is made once and cached in pass. If v2.pass exists in the application base
    /// directory one fixed string is chosen, otherwise the other. Later changes to the file are not
    /// seen.
    /// </summary>
    public static string GetBriwenPassword()
    {
        if (pass == null)
        {
            if (System.IO.File.Exists(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "v2.pass")))
                pass = "<v2-password>";
            else
                pass = "<legacy-password>";
        }
        return pass;
    }

    public static string _2003pass = null;

    /// <summary>
    /// Makes the same cached, file-based choice as GetBriwenPassword, kept in its own field.
    /// </summary>
    public static string Get2003Password()
    {
        if (_2003pass == null)
        {
            if (System.IO.File.Exists(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "v2.pass")))
                _2003pass = "<v2-2003-password>";
            else
                _2003pass = "<legacy-2003-password>";
        }
        return _2003pass;
    }
}
