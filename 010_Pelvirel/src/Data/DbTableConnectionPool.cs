/*
 * Hands out database connections through three IDbConnectionPool strategies. NoDbConnectionPool
 * returns its main connection for every Get and ignores Return, Reset and Close. DbConnectionPool
 * opens a fixed list of connections at construction and shares them round robin, so several
 * callers may use one connection at once and Return does nothing. QueuedDbConnectionPool lends
 * each connection to one caller at a time: Get dequeues it, Return enqueues it again, and an
 * AutoResetEvent makes callers wait while the queue is empty, with an optional second pool tried
 * before a TimeoutException. Both real pools wrap the connections they open in
 * DbConnectionFromPool and keep the unwrapped ones in openedConnections, which Close uses to close
 * them.
 */
namespace Pelvirel.Data
{
    using Pelvirel.Threading;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Pelvirel.Framework.Core.Legacy;
    using Pelvirel.Framework.Core.Legacy.Diagnostics;

    /// <summary>
    /// Wraps a pooled connection; Id holds the slot index the pool created it for, and the queued
    /// pool reuses it when it replaces a dead connection.
    /// </summary>
    internal class DbConnectionFromPool : DecoratedDbConnection
    {
        public int Id { get; set; }
        private IDbConnectionPool pool;

        public DbConnectionFromPool(IDbConnectionPool pool, IDbConnection decorated, int id)
            : base(decorated)
        {
            Id = id;
            this.pool = pool;
        }

        /// <summary>
        /// Left empty, so code that closes a borrowed connection does not close the underlying one;
        /// the pools close those through openedConnections.
        /// </summary>
        public override void Close()
        {
        }
    }

    /// <summary>
    /// Used when nothing is pooled: every Get returns the same main connection and the other
    /// members do nothing.
    /// </summary>
    internal class NoDbConnectionPool : IDbConnectionPool
    {
        IDbConnection mainConnection;

        internal NoDbConnectionPool(IDbConnection mainConnection)
        {
            this.mainConnection = mainConnection;
        }

        public void Close()
        {
        }

        public IDbConnection Get()
        {
            return mainConnection;
        }

        public void Return(IDbConnection conn)
        {
        }

        public void Reset()
        {
        }

        public string ID { get; internal set; }
    }

    /// <summary>
    /// Shares a fixed set of open connections round robin; Get leaves each connection in the list,
    /// so two callers can hold the same one at the same time.
    /// </summary>
    internal class DbConnectionPool : IDbConnectionPool
    {
        private Pelvirel.Threading.Lock _lock = new Pelvirel.Threading.Lock();

        /// <summary>
        /// Index of the slot handed out last; starting at -1 makes the first Get use slot 0.
        /// </summary>
        private int poolIndex = -1;
        private IDbConnection mainConnection;
        private int poolSize;
        /// <summary>
        /// Stays null when poolSize is 0 or less, which makes Get fall back to mainConnection.
        /// </summary>
        private List<IDbConnection> pool;
        /// <summary>
        /// Holds only the connections this pool opened itself; mainConnection is not added here, so
        /// closing these leaves it open.
        /// </summary>
        private List<IDbConnection> openedConnections = new List<IDbConnection>();
        private bool mainInPool;
        /// <summary>
        /// Set while Reset runs, so Get returns mainConnection instead of an entry from a list that
        /// is being rebuilt.
        /// </summary>
        private bool isResetting;

        public string ID { get; internal set; }

        internal DbConnectionPool(IDbConnection mainConnection, int poolSize = 0, bool mainInPool = false)
        {
            this.poolSize = poolSize;
            this.mainInPool = mainInPool;
            this.mainConnection = mainConnection;
            Initialize(poolSize, mainInPool);
        }

        public void Close()
        {
            CloseOpenedConnections();
            if (pool != null)
                foreach (IDbConnection c in pool)
                {
                    if (c != mainConnection)
                        c.Close();
                }
        }

        public void Reset()
        {
            isResetting = true;
            try
            {
                // Get already returns mainConnection during this one-second pause, which comes
                // before any connection is closed.
                Thread.Sleep(1000);
                if (pool != null)
                {
                    foreach (IDbConnection c in pool)
                    {
                        if (c != mainConnection)
                            c.Close();
                    }
                    pool.Clear();
                }
                CloseOpenedConnections();
                // Initialize assigns a new list and opens the connections again.
                Initialize(poolSize, mainInPool);
            }
            finally
            {
                isResetting = false;
            }
        }

        private void CloseOpenedConnections()
        {
            foreach (var c in openedConnections)
                c.Close();
            openedConnections.Clear();
        }

        /// <summary>
        /// The parameter shadows the field, so the limit of 100 applies to this call only; the
        /// stored poolSize stays as given and Reset clamps it again. Example: poolSize 150 with
        /// mainInPool gives 100 slots, slot 0 wrapping mainConnection and slots 1 to 99 newly
        /// opened.
        /// </summary>
        private void Initialize(int poolSize, bool mainInPool)
        {
            if (poolSize > 0)
            {
                poolSize = Math.Min(poolSize, 100);
                pool = new List<IDbConnection>(poolSize);
                if (mainInPool)
                {
                    pool.Add(new DbConnectionFromPool(this, mainConnection, 0));
                    mainConnection.Pool = this;
                }
                for (int n = mainInPool ? 1 : 0; n < poolSize; n++)
                    CreatePoolConnection(n);
            }
        }

        /// <summary>
        /// Opens a new connection from mainConnection, tags it with the application ID and a label
        /// holding the slot index, then adds its wrapper to the list and the raw connection to
        /// openedConnections.
        /// </summary>
        private IDbConnection CreatePoolConnection(int index)
        {
            var newConn = mainConnection.OpenNewConnection();
            newConn.SetApplicationID(DbConnectionFactory.GetApplicationID(), "connectionpool({0})".F(index));
            newConn.UserId = DbConnectionFactory.GetApplicationID();
            var conn = new DbConnectionFromPool(this, newConn, index);
            pool.Add(conn);
            openedConnections.Add(newConn);
            newConn.Pool = this;
            return conn;
        }

        /// <summary>
        /// Return a connection from the pool using round robin.
        /// </summary>
        /// <returns></returns>
        public IDbConnection Get()
        {
            // No lock is taken here; with no list, or while Reset runs, every caller shares
            // mainConnection.
            if (pool == null || isResetting)
                return mainConnection;

            using (_lock.Enter(null))
            {
                // Example with three slots: poolIndex runs -1, 0, 1, 2 and then wraps to 0.
                poolIndex++;
                if (poolIndex >= pool.Count)
                    poolIndex = 0;
                return CheckConnection(pool[poolIndex], poolIndex);
            }
        }

        /// <summary>
        /// A connection that is no longer alive is closed and replaced by a new one for the same
        /// index; the finally block replaces it even when Close throws. The replacement is added at
        /// the end of the list, so slot order can change.
        /// </summary>
        private IDbConnection CheckConnection(IDbConnection conn, int index)
        {
            if (conn == null || !conn.IsConnectionAlive())
                try
                {
                    conn.Close();
                }
                finally
                {
                    if (conn != null)
                        pool.Remove(conn);
                    conn = CreatePoolConnection(index);
                }
            return conn;
        }

        /// <summary>
        /// Nothing to do, because Get leaves connections in the list.
        /// </summary>
        public void Return(IDbConnection conn)
        {
        }
    }

    /// <summary>
    /// Lends each connection to one caller at a time; connections leave the queue in Get and come
    /// back in Return.
    /// </summary>
    internal class QueuedDbConnectionPool : IDbConnectionPool
    {
        /// <summary>
        /// Milliseconds Get waits for a returned connection before it tries outsidePool; the
        /// constructor overwrites this default.
        /// </summary>
        private readonly int _timeout = 5000;
        private Pelvirel.Threading.Lock _lock = new Pelvirel.Threading.Lock();
        private int _poolsize = 1;
        private IDbConnection mainConnection;
        /// <summary>
        /// Starts signalled; Get resets it when it takes the last queued connection, and each
        /// Return sets it again, releasing one waiting caller.
        /// </summary>
        private System.Threading.AutoResetEvent _resetEvent = new AutoResetEvent(true);
        private Queue<DbConnectionFromPool> pool;
        private List<IDbConnection> openedConnections = new List<IDbConnection>();
        /// <summary>
        /// Fallback pool, built with an outside size of 0, so it has no further pool behind it.
        /// </summary>
        private QueuedDbConnectionPool outsidePool;


        public string ID { get; internal set; }

        internal QueuedDbConnectionPool(IDbConnection mainConnection, int poolSize = 0, bool mainInPool = false, int outsidePoolSize = 0, int timeout = 5000, int outsidePoolTimeout= 1000, string id = "")
        {
            // ID is set before Initialize so that the labels of the connections opened there
            // include it.
            ID = id;
            this.mainConnection = mainConnection;
            _timeout = timeout;
            Initialize(poolSize, mainInPool);

            // Example: outsidePoolSize 2 opens two more connections labelled "Outside
            // connectionpool[0]" and "Outside connectionpool[1]", and Get on that pool waits
            // outsidePoolTimeout milliseconds.
            outsidePool = outsidePoolSize > 0 ? new QueuedDbConnectionPool(mainConnection, outsidePoolSize, false, 0, outsidePoolTimeout, 1000, "Outside") : null;
        }

        public void Reset()
        {
        }

        public void Close()
        {
            foreach (var c in openedConnections)
                c.Close();
            openedConnections.Clear();
            if(pool != null)
                foreach (DbConnectionFromPool c in pool)
                {
                    if (c != mainConnection)
                        c.Close();
                }
            if(outsidePool != null)
                outsidePool.Close();
        }
        /// <summary>
        /// With poolSize 0 the queue stays null and Get returns mainConnection. Each connection
        /// opened here is wrapped a second time before it is queued.
        /// </summary>
        private void Initialize(int poolSize, bool mainInPool)
        {
            _poolsize = poolSize;
            if (poolSize > 0)
            {
                pool = new Queue<DbConnectionFromPool>();
                if (mainInPool)
                {
                    pool.Enqueue(new DbConnectionFromPool(this, mainConnection, 0));
                    mainConnection.Pool = this;
                }
                for (int n = mainInPool ? 1 : 0; n < poolSize; n++)
                {
                    var connFromPool = CreatePoolConnection(n);
                    pool.Enqueue(new DbConnectionFromPool(this, connFromPool, n));
                }
            }
        }
        /// <summary>
        /// Labels the new connection with its index, prefixed by ID when one is set; the raw
        /// connection goes to openedConnections so that Close can reach it.
        /// </summary>
        private DbConnectionFromPool CreatePoolConnection(int index)
        {
            Pelvirel.IDbConnection newConn = mainConnection.OpenNewConnection();
            string oID = string.IsNullOrEmpty(ID) ? "connectionpool[{0}]".F(index) : "{0} connectionpool[{1}]".F(ID, index);
            newConn.SetApplicationID(DbConnectionFactory.GetApplicationID(), oID);
            var conn = new DbConnectionFromPool(this, newConn, index);
            openedConnections.Add(newConn);
            conn.Pool = this;
            return conn;
        }

        /// <summary>
        /// Loops until it has a connection. It takes one from the queue or waits up to _timeout for
        /// a Return; after a successful wait it tries the queue again, because another waiter may
        /// have taken the connection first. When the wait fails, or _timeout is 0 or less,
        /// outsidePool is asked, and without one a TimeoutException is thrown.
        /// </summary>
        public IDbConnection Get()
        {
            if (pool == null)
                return mainConnection;

            IDbConnection GetFromPool()
            {
                DbConnectionFromPool result = null;
                using (_lock.Enter(null))
                {
                    result = pool.Count > 0 ? pool.Dequeue() : null;
                    // Taking the last connection resets the event, so the next caller blocks until
                    // a Return.
                    if (result != null && pool.Count == 0)
                        _resetEvent.Reset();
                    // The check runs under the lock, so a dead connection is replaced while no
                    // other caller can dequeue.
                    return result == null ? null : CheckConnection(result);
                }
            }
            int timeOut = _timeout;
            IDbConnection con;
            do
            {
                con = GetFromPool();
                if (con == null)
                {
                    // timeOut is not reduced between rounds, so each wait gets the full _timeout
                    // again.
                    if (timeOut <= 0 || !_resetEvent.WaitOne(timeOut))
                    {
                        con = outsidePool?.Get();
                        if (con == null)
                        {
                            FTrace.WriteLine("DbConnectionPool: timeout");
                            throw new TimeoutException("Duurt langer dan {0} milliseconde om DbConnection te krijgen uit de pool.".F(_timeout));
                        }
                    }
                }
            } while (con == null);

            return con;
        }

        /// <summary>
        /// A connection that fails IsConnectionAlive is replaced by a new one with the same Id; the
        /// finally block replaces it even if Close throws.
        /// </summary>
        private IDbConnection CheckConnection(DbConnectionFromPool conn)
        {
            if (!conn.IsConnectionAlive())
                try
                {
                    conn.Close();
                }
                finally
                {
                    conn = CreatePoolConnection(conn.Id);
                }
            return conn;
        }

        /// <summary>
        /// The lock covers the type check, the forwarding and the enqueue.
        /// </summary>
        public void Return(IDbConnection conn)
        {
            using (_lock.Enter(null))
            {
                var dconn = conn as DbConnectionFromPool;
                // The main connection, handed out when pooling is off, is no pooled connection.
                if (dconn == null)
                    return;
                // A connection whose Pool is another pool, for instance one taken from
                // outsidePool, is handed to that pool's Return.
                if (this != dconn.Pool)
                {
                    dconn.Pool.Return(dconn);
                    return;
                }

                pool.Enqueue(dconn);
                // Wakes one caller waiting in Get.
                _resetEvent.Set();
            }
        }
    }
}
