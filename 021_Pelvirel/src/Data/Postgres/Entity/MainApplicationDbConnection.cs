/*
 * Presents the application's PostgresConnection as an ADO.NET DbConnection, so code that expects a
 * DbConnection shares its underlying connection and transaction. The constructor unwraps
 * decorators down to the PostgresConnection and keeps the PostgresDbConnection from its `_`
 * member, plus the DbConnection that member returns. Properties and command creation forward to
 * that DbConnection. Transactions, closing and locking go through the PostgresDbConnection. Open
 * does nothing, and Close depends on the closable flag.
 */
using Pelvirel.Data.Postgres;
using Pelvirel.Postgres;
using System.Data;
using System.Data.Common;
using Pelvirel.Data.Common;
using Pelvirel.Threading;

namespace Pelvirel.Data.Postgres.Entity
{
    public class MainApplicationDbConnection : DbConnection, IDbConnectionExtended, IDbConnectionLockable 
    {
        private PostgresDbConnection _postgresDbConnection;
        private DbConnection _conn;
        private DbTransaction _tx;
        private Lock _lock;
        /// <summary>
        /// When false, Close and Dispose only close the inner connection if it is temporary.
        /// </summary>
        private bool _closable = false;

        public MainApplicationDbConnection(IDbConnection conn, bool closable = false)
        {
            _closable = closable;
            _postgresDbConnection = GetInnerPostgresConnection(conn)._;
            _conn = _postgresDbConnection.GetDbConnection();
        }

        PostgresConnection GetInnerPostgresConnection(IDbConnection conn)
        {
            // Each pass removes one decorator layer through GetUndecoratedConnection until a
            // PostgresConnection is reached.
            while (conn is not PostgresConnection)
            {
                conn = conn.GetUndecoratedConnection();
            }

            return (PostgresConnection)conn;
        }

        public override void ChangeDatabase(string databaseName)
        {
            _conn.ChangeDatabase(databaseName);
        }

        public override string DataSource => _conn.DataSource;

        public override string ServerVersion => _conn.ServerVersion;

        public override string ConnectionString 
        { 
            get { return _conn.ConnectionString; }
            set { }
        }

        public override int ConnectionTimeout => _conn.ConnectionTimeout;

        public override string Database => _conn.Database;

        public override System.Data.ConnectionState State =>_conn.State;

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {            
            _postgresDbConnection.BeginTransaction();
            // The transaction is stored so IsInTransaction can tell that one was begun through
            // this wrapper.
            return _tx = (DbTransaction)_postgresDbConnection.GetTransaction();
        }

        public override void Close()
        {
            if(_closable)
                _postgresDbConnection.Close();
            else
                _postgresDbConnection.CloseIfTemporaryConnection();
        }

        protected override DbCommand CreateDbCommand()
        {
            return _conn.CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the managed dispose path closes the connection. A call with disposing set to
            // false does nothing.
            if (!disposing) return;
            Close();
        }

        public override void Open()
        {
        }

        public bool IsInTransaction()
        {
            // Both conditions must hold: a transaction was begun here, and the inner connection
            // still reports one as active.
            return _tx != null && _postgresDbConnection.InTransaction;
        }

        public Lock Lock()
        {
            // The lock is kept in _lock so that Unlock can exit it. Lock must therefore be called
            // before Unlock.
            return _lock = _postgresDbConnection.Lock("MainApplicationDbConnection");
        }

        public void Unlock()
        {
            _lock.Exit();
        }
    }
}
